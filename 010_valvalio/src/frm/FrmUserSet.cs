using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using TorbeTro.ZnDataBare;
using valvalio.MyClass;
using valvalio.MyContral;

namespace valvalio.frm
{
    public partial class FrmUserSet : DockContent
    {
        /// <summary>
        /// Shared helper instance, created once per form and kept for its lifetime.
        /// </summary>
        private readonly MyCommon myCommon = new MyCommon();

        private string _strUser;
        private string _strGroup;
        private string _strPower;
        /// <summary>
        /// Table this form reads and writes user rows from; a const so every query names the same
        /// table.
        /// </summary>
        private const string _strTableName = "sy_user";
        private DataTable dt = new DataTable();
        /// <summary>
        /// Binds the user table to the grid so selection and current row stay in step with the
        /// data.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();
        private DataTable dtu = new DataTable();
        private DataTable dtqx = new DataTable();

        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private TorbeTro.MyControl.MyButtonPelmenia myButton1;
        private System.Windows.Forms.TreeView treeView1;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyButtonPelmenia myButton2;
        private TorbeTro.MyControl.MyButtonPelmenia myButton3;
        private TorbeTro.MyControl.MyButtonPelmenia myButton4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label1;
        private BraraRen.MyContral.MyTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private TorbeTro.MyControl.MyC1FlexGrid Grid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Public so the opening code can hand in values before the form is shown; null until set.
        /// </summary>
        public string Sqx { get; set; }
        public string Sqt { get; set; }

        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmUserSet()
        {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            // Help topic key for this screen; it must match an entry in the help content.
            ZnGeneral.ShowHelp("0501");
        }
    }
}
