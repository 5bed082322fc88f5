using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    /// <summary>
    /// 网格列设置
    /// </summary>
    public partial class MyGridColSet : Form
    {
        private readonly string _strTitle;
        private DataTable _dtSet;
        private readonly TorbeTro.MyControl.MyC1FlexGrid _grid;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private readonly string _setTableName;
        private readonly string[] _colNames;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;

        #region ==============属性==============

        /// <summary>
        /// 网格列设置
        /// </summary>
        public MyGridColSet(string strTitle, TorbeTro.MyControl.MyC1FlexGrid grid, string tableSuffix)
        {
            // The caller's grid is kept by reference, not copied.
            _grid = grid;
            _strTitle = strTitle;
            // The settings table name is the fixed prefix plus the suffix. For example, "01" gives
            // SY_SYSGRIDSE01, and an empty suffix leaves just the prefix.
            _setTableName = "SY_SYSGRIDSE" + tableSuffix;
            // This overload does not set _colNames, so it stays null.
            InitializeComponent();
        }

        /// <summary>
        /// 网格列设置
        /// </summary>
        public MyGridColSet(string strTitle, TorbeTro.MyControl.MyC1FlexGrid grid, string tableSuffix, string[] colNames)
        {
            _grid = grid;
            _strTitle = strTitle;
            _setTableName = "SY_SYSGRIDSE" + tableSuffix;
            // The column name list is held exactly as the caller passed it.
            _colNames = colNames;
            InitializeComponent();
        }

        #endregion

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        /// <summary>
        /// 退出
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 帮助
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("0302");
        }
    }
}
