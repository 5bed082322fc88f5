/*
 * A settings form with Save and Exit toolbar buttons and a numeric field. Only construction and
 * the close handler are shown here, and dtblSet is declared for the settings data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using ZendaDex.Class;


namespace ZendaDex.FrmSQ
{
    public partial class FrmSqSet : Form
    {
        #region 定义参数
        /// <summary>
        /// Declared without a value, so it stays null until some code assigns it.
        /// </summary>
        private DataTable dtblSet;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonSave;
        private ToolStripButton toolStripButtonExit;
        private TorbeTro.MyControl.MyNumericUpDown numericUpDown1;
        private Label label1;
        private IContainer components = null;
        #endregion
        public FrmSqSet()
        {
            // Builds the controls; no data is loaded in the constructor.
            InitializeComponent();
        }
        #region 窗体关闭事件

        private void FrmSqSet_FormClosed(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion


    }//类结束
}//空间结束
