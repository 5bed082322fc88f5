/*
 * Dockable browser for the QT_GDZC records, with a category tree from QT_GDZCLB beside them. On
 * load the category table feeds myTreeViewEx1, and the record table is bound to the grid through
 * _bs; both are ordered by BM. Clicking a tree node filters the records by the node's code prefix.
 * Add and edit open FrmGdzcEdit on a new row or on the selected grid row.
 */
using System;
using System.Collections;//词典
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmGdzcBrow : DockContent
    {
        #region 变量

        private const string _strMain = "QT_GDZC";
        private const string _strLb = "QT_GDZCLB";
        private DataTable _dt;
        private DataTable _dt1;
        private readonly BindingSource _bs = new BindingSource();
        private const int _iPrint = 106;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private SplitContainer splitContainer1;
        private MyQuery myQuery1;
        private ToolStripButton toolStripButton2;
        private MyPanel myPanel1;
        private MyTreeViewEx myTreeViewEx1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel2;
        private ToolStripButton toolStripButton6;
        private System.ComponentModel.IContainer components = null;

        #endregion 变量

        #region 初始化操作

        public FrmGdzcBrow()
        {
            InitializeComponent();
            // The handler goes on the inner TreeView, since clicks on a child control do not raise
            // the user control's own MouseClick.
            myTreeViewEx1.MyTree.MouseClick += new MouseEventHandler(MyTree_MouseClick);
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            DoMouseClick(sender, e);
        }

        private void FrmGdzcBrow_Load(object sender, EventArgs e)
        {
            myTreeViewEx1.DtTreeDict = _dt1 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strLb, "", "BM");
            myTreeViewEx1.MyGetTree();
            _dt = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strMain, "", "BM");
            _bs.DataSource = _dt;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bs, _strMain);
        }

        private void MyTree_MouseClick(object sender, MouseEventArgs e)
        {
            DoMouseClick(sender, e);
        }

        /// <summary>A category clicked in the tree shows its assets and those of its subcategories.</summary>
        private void DoMouseClick(object sender, MouseEventArgs e)
        {
            TreeNode n = myTreeViewEx1.MyTree.GetNodeAt(e.Location);
            if (n == null) return;
            myTreeViewEx1.MyTree.SelectedNode = n;
            // Quotes in the code are doubled for the filter expression. Code 01 gives LBBM like
            // '01%', which matches 01, 0101, 0102 and so on.
            _bs.Filter = "LBBM like '" + n.Name.Replace("'", "''") + "%'";
        }

        private void ButAdd_Click(object sender, EventArgs e)
        {
            DataRow dr = _dt.NewRow();
            // A new record takes the selected category's BM as its LBBM; with no category
            // selected, LBBM is left unset.
            if (myTreeViewEx1.MySelRow() != null) dr["LBBM"] = myTreeViewEx1.MySelRow()["BM"];
            dr["GZRQ"] = DateTime.Today;
            // The row is not added to _dt here; FrmGdzcEdit saves it in NEW mode.
            using (FrmGdzcEdit f = new FrmGdzcEdit(dr, "NEW")) f.ShowDialog(this);
        }

        private void ButUpd_Click(object sender, EventArgs e)
        {
            DataRow dr = myC1FlexGrid1.MySelRowEvent();
            if (dr != null) using (FrmGdzcEdit f = new FrmGdzcEdit(dr, "UPD")) f.ShowDialog(this);
        }

        #endregion 初始化操作
    }
}
