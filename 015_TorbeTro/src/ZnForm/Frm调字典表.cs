/*
 * A lookup form for picking a row from a dictionary table. It is given the column names, a
 * starting value and the source table, and the chosen row is handed back through _drRun. The
 * search box gets the focus once the form is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;

namespace TorbeTro.ZnForm
{
    /// <summary>
    /// 调字典表
    /// </summary>
    public partial class Frm调字典表 : Form
    {
        /// <summary>
        /// Backing field of _drRun; it stays null until something assigns _drRun.
        /// </summary>
        private DataRow _drRunValue;
        private DataTable _dtSource;

        /// <summary>
        /// 得到返回数据.
        /// </summary>
        public DataRow _drRun
        {
            get { return _drRunValue; }
            set { _drRunValue = value; }
        }
        private readonly string[] _colNames;
        private readonly string _strValue;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        #region Controls

        private readonly System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource();
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private TorbeTro.MyControl.MyButtonPelmenia myButton3;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// 调字典表
        /// </summary>
        public Frm调字典表(string[] colNames, string strValue, ref DataTable dtSource)
        {
            // The table is passed by ref, but only the reference is stored, and the constructor
            // does not change the caller's variable.
            _dtSource = dtSource;
            _colNames = colNames;
            _strValue = strValue;
            InitializeComponent();
        }

        private void Form_Shown(object sender, System.EventArgs e)
        {
            // The focus is set in Shown because a control can only take the focus once its form is
            // visible; doing it in the constructor or in Load has no effect.
            txtFind.Focus();
        }
    }
}
