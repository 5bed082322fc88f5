/*
 * Shows a code/name table as a tree and lets the user add, edit and delete its entries. Callers
 * set DtTreeDict, and optionally RunStrBmMc, then call MyGetTree. Each node's Name is its code and
 * its Tag is its DataRow. The hierarchy comes from the codes alone. Add and edit open
 * FrmTreeViewEdit and rebuild the tree on OK; delete removes a leaf from the database and the
 * table, then rebuilds.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TorbeTro.MyControl
{
    public partial class MyTreeViewEx : UserControl
    {
        #region 变量

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] _strBmMc;

        /// <summary>
        /// Element 0 names the code column and element 1 the name column; a non-null array needs
        /// both.
        /// </summary>
        public string[] RunStrBmMc
        {
            set { _strBmMc = value; }
            get { return _strBmMc; }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataTable _dictTable;

        public DataTable DtTreeDict
        {
            set { _dictTable = value; }
            get { return _dictTable; }
        }

        private string _tableName;

        private bool _isSel;

        public bool IsSel { get; set; }

        private ContextMenuStrip contextMenuStrip1;
        public TreeView MyTree;
        private ImageList imageList1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripSeparator menuSeparator3;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        private ToolStripSeparator menuSeparator4;
        private ToolStripMenuItem menuItem8;
        private ToolStripMenuItem menuItem9;
        private ToolStrip toolStrip1;
        private ToolStripButton toolButton1;
        private ToolStripButton toolButton2;
        private ToolStripButton toolButton3;
        private ToolStripSeparator toolSeparator1;
        private ToolStripButton toolButton4;
        private ToolStripButton toolButton5;
        private ToolStripSeparator toolSeparator2;
        private ToolStripButton toolButton6;
        private ToolStripSeparator toolSeparator3;
        private ToolStripButton toolButton7;
        private ToolStripButton toolButton8;
        private ToolStripSeparator toolSeparator4;
        private ToolStripButton toolButton9;
        private IContainer components = null;

        #endregion 变量

        public MyTreeViewEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Falls back to the columns BM and MC while RunStrBmMc is null.
        /// </summary>
        private string Bm { get { return _strBmMc == null ? "BM" : _strBmMc[0]; } }
        private string Mc { get { return _strBmMc == null ? "MC" : _strBmMc[1]; } }

        /// <summary>Builds the tree from DtTreeDict: a node hangs under the node whose code begins its code.</summary>
        public void MyGetTree()
        {
            // Clearing first keeps repeated calls from duplicating nodes; with no table the tree
            // stays empty.
            MyTree.Nodes.Clear();
            if (_dictTable == null) return;
            _tableName = _dictTable.TableName;
            // Rows are sorted by code, so a parent's code, which is a shorter prefix and sorts
            // earlier, is already in the tree when its children are reached.
            foreach (DataRow dr in _dictTable.Select("", Bm))
            {
                string bm = dr[Bm].ToString();
                TreeNode p = null;
                // Tries ever shorter prefixes, searching the whole tree by Name. For code 010203
                // it looks for 01020, 0102, 010, 01, then 0, and stops at the first hit. A code
                // with no matching prefix becomes a root node.
                for (int i = bm.Length - 1; i > 0 && p == null; i--) p = MyTree.Nodes.Find(bm.Substring(0, i), true).FirstOrDefault();
                (p == null ? MyTree.Nodes : p.Nodes).Add(new TreeNode(bm + " " + dr[Mc]) { Name = bm, Tag = dr });
            }
            MyTree.ExpandAll();
        }

        /// <summary>The row of the selected node, or null.</summary>
        public DataRow MySelRow()
        {
            // The Tag set in MyGetTree holds the node's DataRow.
            return MyTree.SelectedNode == null ? null : (DataRow)MyTree.SelectedNode.Tag;
        }

        private void TreeEdit(DataRow dr, TreeNode parent)
        {
            // The editor gets the parent's code (empty for a root) and the 1-based depth of the
            // row being edited: 1 for a root, 2 under a root node, and so on.
            using (ZnForm.FrmTreeViewEdit f = new ZnForm.FrmTreeViewEdit(dr, _tableName, Bm, Mc, parent == null ? "" : parent.Name, parent == null ? 1 : parent.Level + 2))
                if (f.ShowDialog(this) == DialogResult.OK) MyGetTree();
        }

        //新增: a node under the selected one
        private void TreeAdd_Click(object sender, System.EventArgs e)
        {
            // With nothing selected the parent is null, so the new row is edited as a root entry.
            if (_dictTable != null) TreeEdit(_dictTable.NewRow(), MyTree.SelectedNode);
        }

        private void TreeEdit_Click(object sender, System.EventArgs e)
        {
            // Passing the selected node's parent makes the depth sent to the editor that of the
            // selected node itself.
            if (MySelRow() != null) TreeEdit(MySelRow(), MyTree.SelectedNode.Parent);
        }

        private void TreeDel_Click(object sender, System.EventArgs e)
        {
            DataRow dr = MySelRow();
            // Only a selected leaf that the user confirms is deleted; a node with children is
            // skipped without a message.
            if (dr == null || MyTree.SelectedNode.Nodes.Count > 0 || !ZnGeneral.JbMess("确定要删除 " + MyTree.SelectedNode.Text + " 吗？", "yesno")) return;
            // The database delete runs first. The row is then marked deleted, and AcceptChanges
            // drops it from _dictTable before the tree is rebuilt from the table.
            MyDataConnection.RunSqlCommon.RunDataDel(dr);
            dr.Delete();
            _dictTable.AcceptChanges();
            MyGetTree();
        }
    }
}
