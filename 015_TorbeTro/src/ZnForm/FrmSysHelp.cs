using System;
using System.Windows.Forms;
using C1.Win.C1Editor;
using TorbeTro.SelteVia;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmSysHelp : Form
    {
        readonly String StrTable;
        readonly string CxTable;
        readonly string TypeHelp;
        readonly string 菜单名称;
        DataRow Dr;
        DataTable DtTable;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private C1.Win.C1Editor.C1Editor c1Editor1;
        private ImageList imageList1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel1;
        private Panel panel1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private ToolStripButton toolStripButton2;
        /// <summary>
        /// The help stylesheet and XML paths are built from the startup folder, so a HELP folder
        /// must sit beside the executable.
        /// </summary>
        readonly String StrCssPath = System.Windows.Forms.Application.StartupPath + "\\HELP\\HELP.CSS";
        String StrXmlPath = System.Windows.Forms.Application.StartupPath + "\\HELP\\HELP.XML";
        private System.ComponentModel.IContainer components = null;

        #region "系统自动"
        public FrmSysHelp()
        {
            this.StrTable = "SY_SYSHELP";
            this.CxTable = "";
            this.TypeHelp = "T";
            this.InitializeComponent();
        }

        public FrmSysHelp(String _TypeHelp)
        {
            this.StrTable = "SY_SYSHELP";
            this.CxTable = "";
            this.TypeHelp = _TypeHelp;
            this.InitializeComponent();
        }

        /// <summary>
        /// In this overload the second argument is a menu name, not a help type. TypeHelp is fixed
        /// to "F". 菜单名称 is set only here and stays null in the other constructors.
        /// </summary>
        public FrmSysHelp(String _CxTable, String _TypeHelp)
        {
            this.StrTable = "SY_SYSHELP";
            this.CxTable = _CxTable;
            this.TypeHelp = "F";
            this.菜单名称 = _TypeHelp;
            this.InitializeComponent();
        }

        /// <summary>
        /// This overload is the only one that sets the help table; the others always use
        /// SY_SYSHELP.
        /// </summary>
        public FrmSysHelp(String strTable, String cxTable, String _TypeHelp)
        {
            this.StrTable = strTable;
            this.CxTable = cxTable;
            this.TypeHelp = _TypeHelp;
            this.InitializeComponent();
        }
        #endregion
    }
}
