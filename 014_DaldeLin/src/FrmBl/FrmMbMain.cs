using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using TorbeTro;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using TorbeTro.SelteVia;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid.Util;
using valvalio.MyWords;
using valvalio.MyClass;
using WeifenLuo.WinFormsUI.Docking;

namespace DaldeLin.FrmBl
{
    public partial class FrmMbMain : DockContent
    {
        /// <summary>
        /// Data behind the template tree. LoadTree refills it.
        /// </summary>
        private DataTable _dt;

        private readonly MyCommon _myCommon = new MyCommon();

        private ToolStrip toolStrip1;

        private ToolStripButton btnAdd;

        private ToolStripButton btnEdit;

        private ToolStripButton btnDelete;

        private ToolStripButton btnRefresh;

        private ToolStripButton btnClose;

        private SplitContainer splitContainer1;

        private TreeView treeView1;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Label label1;

        private TorbeTro.MyControl.MyPanel myPanel2;

        private Label label2;

        private Button button1;

        private ToolStripButton btnHelp;

        private valvalio.MyWords.MyWord myWord1;

        private ImageList imageList1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The tree is filled later, by LoadTree.
        /// </summary>
        public FrmMbMain()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh rebuilds the whole tree instead of patching nodes, so any selection or
            // expansion state is lost.
            this.LoadTree();
        }

        private void LoadTree()
        {
            _dt = MyBlClass.GetKbType();
            MyBlClass.FillTree(this.treeView1, _dt);
        }

        private void FrmMbMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The embedded Word control is disposed when this window closes so it does not stay
            // alive after the form is gone.
            this.myWord1.Dispose();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // The string is the key of this screen's help topic and has to match the help file.
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("350602");
        }
    }
}
