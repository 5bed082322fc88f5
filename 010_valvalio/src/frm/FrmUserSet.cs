/*
 * A dockable operator-rights window. RefreshData loads the sy_user rows into the grid and builds a
 * tree of menu codes from the SystemMenu table in ZnResources.dll. ShowQx reads the current
 * operator's comma-separated qx field and ticks each node whose name appears in it. myButton3 goes
 * the other way: it joins the ticked node names back into qx and writes the row. Nodes are named
 * by menu Code, which links the two directions.
 */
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
        private readonly MyCommon myCommon = new MyCommon();

        /// <summary>
        /// The current operator's yhdm, lx and qx values, set by ShowQx. They are empty when no row
        /// is current.
        /// </summary>
        private string _strUser;
        private string _strGroup;
        private string _strPower;
        private const string _strTableName = "sy_user";
        private DataTable dt = new DataTable();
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
            ZnGeneral.ShowHelp("0501");
        }

        /// <summary>Operators (sy_user) into the grid; the menus (SystemMenu) into the rights tree.</summary>
        private void RefreshData()
        {
            dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName + " order by yhdm");
            dt.TableName = _strTableName;
            bindingSource.DataSource = dt;
            Grid1.DataSource = bindingSource;
            // The menu tree is built only while the menu table is still empty. Later refreshes
            // reload the operators but keep the tree that was already built.
            if (dtqx.Rows.Count > 0) return;
            dtqx = MyFunction.GetDllXmlToDataTable(ZnGeneral.IniPath("ZnResources.dll"), "SystemMenu");
            foreach (DataRow dr in dtqx.Rows)
            {
                // Find searches the whole tree by node name. A child is placed under its parent
                // only if the parent's row came earlier in the table. A parent code that is not
                // found puts the node at the root.
                TreeNode[] p = treeView1.Nodes.Find(dr["ParentCode"].ToString(), true);
                (p.Length > 0 && dr["ParentCode"].ToString().Length > 0 ? p[0].Nodes : treeView1.Nodes).Add(dr["Code"].ToString(), dr["Text"].ToString());
            }
            treeView1.ExpandAll();
        }

        /// <summary>Ticks the menus the chosen operator holds.</summary>
        private void ShowQx()
        {
            DataRowView drv = bindingSource.Current as DataRowView;
            _strUser = drv == null ? "" : drv["yhdm"].ToString();
            _strGroup = drv == null ? "" : drv["lx"].ToString();
            _strPower = drv == null ? "" : drv["qx"].ToString();
            label1.Text = drv == null ? "" : "操作员：" + drv["yhxm"] + "（" + _strGroup + "）";
            // Each node's Code is looked up in the split list. For example, qx "01,0102" ticks
            // nodes 01 and 0102 and unticks all others.
            string[] qx = _strPower.Split(',');
            foreach (TreeNode tn in AllNodes(treeView1.Nodes)) tn.Checked = Array.IndexOf(qx, tn.Name) >= 0;
        }

        /// <summary>
        /// Yields nodes depth-first, each parent before its children, so callers can tick or read
        /// the whole tree in one loop.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode tn in nodes)
            {
                yield return tn;
                foreach (TreeNode c in AllNodes(tn.Nodes)) yield return c;
            }
        }

        /// <summary>Adds (drv null) or edits an operator in FrmUserEdit.</summary>
        private void EditUser(DataRowView drv)
        {
            // FrmUserEdit receives the row (null for a new operator), the whole table and the
            // current operator's kind. On OK, ResetBindings(false) refreshes the grid's values
            // without re-reading the schema.
            using (var f = new FrmUserEdit(drv?.Row, dt, ZnPublicClass.StrUsLx))
                if (f.ShowDialog(this) == DialogResult.OK) bindingSource.ResetBindings(false);
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (Grid1.MyDeleteBeforeTrue(1)) Grid1.MyDeleteDtRow();
        }

        /// <summary>Saves the ticked menus as the operator's rights (qx, comma-separated codes).</summary>
        private void myButton3_Click(object sender, EventArgs e)
        {
            if (!(bindingSource.Current is DataRowView drv)) return;
            var l = new System.Collections.Generic.List<string>();
            foreach (TreeNode tn in AllNodes(treeView1.Nodes)) if (tn.Checked) l.Add(tn.Name);
            // For example, ticked nodes 01, 0101 and 03 give "01,0101,03", in tree order. A parent
            // is stored only when it is ticked itself.
            Sqx = string.Join(",", l.ToArray());
            drv["qx"] = Sqx;
            // EndEdit commits the value into the row before RunDataEdit writes it. AcceptChanges
            // afterwards marks the row as unchanged.
            drv.EndEdit();
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(drv.Row);
            drv.Row.AcceptChanges();
            ZnGeneral.JbMess("权限保存成功！");
        }

        /// <summary>
        /// Ticks or clears every node, children included. Nothing is stored until myButton3 saves.
        /// </summary>
        private void CheckAll(bool b)
        {
            foreach (TreeNode tn in AllNodes(treeView1.Nodes)) tn.Checked = b;
        }
    }
}
