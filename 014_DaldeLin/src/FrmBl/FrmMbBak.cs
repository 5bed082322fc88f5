/*
 * A dockable window built around a tree, three radio buttons and a MyWord editor, bound to the
 * name TB_KBTYPE. The close button closes it. The add and edit handlers, the tree and template
 * methods and the closing handler contain no statements.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using valvalio.MyWords;
using valvalio.MyClass;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using C1.Framework;
using TorbeTro;
using WeifenLuo.WinFormsUI.Docking;

namespace DaldeLin.FrmBl
{
    public partial class FrmMbBak : DockContent
    {

        /// <summary>
        /// Table name kept as a constant.
        /// </summary>
        private const string _strTable = "TB_KBTYPE";

        private ImageList imageList1;

        private ToolStrip toolStrip1;

        private ToolStripButton btnAdd;

        private ToolStripButton btnEdit;

        private ToolStripButton btnDelete;

        private ToolStripButton btnClose;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private SplitContainer splitContainer1;

        private TreeView treeView1;

        private Panel panel1;

        private RadioButton radioButton1;

        private RadioButton radioButton2;

        private RadioButton radioButton3;

        private TorbeTro.MyControl.MyPanel myPanel2;

        private Label label1;

        private TorbeTro.MyControl.MyPanel myPanel3;

        private Label label2;

        private ToolStripButton btnSave;

        private valvalio.MyWords.MyWord myWord1;

        private readonly MyCommon _myCommon = new MyCommon();

		private DataTable _dt= new DataTable();

		private readonly BindingSource _bs = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public FrmMbBak()
        {
            this.InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
        }

        private void InitTree()
        {
        }

        private void ShowTemplate()
        {
        }

        private void ClearTemplate()
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the dock content.
            base.Close();
        }

        private void FrmMbBak_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
