/*
 * A dockable browser for the WZ_XX material catalogue. QueryWz loads the whole table into
 * dataTable2, binds it to bindingSource1 and rebuilds the tree of distinct lb values under a 全部
 * root. EditWz opens FrmWzxxEdit for a new or the current row and reloads after OK. DelWz deletes
 * the current row once it is confirmed and then reloads, so the grid and tree are rebuilt from the
 * database after every change.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
namespace ZnWzGl.Frm {
    public partial class FrmWzxxBrow : DockContent {
        /// <summary>
        /// The catalogue table, read in full and ordered by bm.
        /// </summary>
        private const string _strTable = "WZ_XX";
        private DataTable dataTable1;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private ImageList imageList1;
        private TorbeTro.MyControl.MyPanel panel1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Starts as an empty table, so QueryWz always has a table to bind and to build the tree
        /// from, even if the first read fails.
        /// </summary>
        private DataTable dataTable2 = new DataTable();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private IContainer components = null;

        public FrmWzxxBrow()
        {
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>The catalogue, and its categories in the tree under 全部.</summary>
        private void QueryWz()
        {
            // A null result keeps the previously loaded table, so a failed read leaves the old
            // rows on screen instead of nothing.
            this.dataTable2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " order by bm") ?? this.dataTable2;
            this.bindingSource1.DataSource = this.dataTable2;
            // Clearing first stops the tree from doubling on each reload.
            this.treeView1.Nodes.Clear();
            System.Windows.Forms.TreeNode root = this.treeView1.Nodes.Add("全部");
            // ToTable(true, "lb") yields one row per distinct lb, and empty or null values (DBNull
            // prints as empty) get no node. For example, lb values A, A, B and empty give the
            // nodes A and B.
            foreach (DataRow dr in this.dataTable2.DefaultView.ToTable(true, "lb").Rows) if (dr["lb"].ToString().Length > 0) root.Nodes.Add(dr["lb"].ToString());
            root.Expand();
        }

        /// <summary>新增: a new material; 修改: the current one.</summary>
        private void EditWz(string strMode)
        {
            // 新增 works on no existing row. Any other mode takes the row behind
            // bindingSource1.Current, or null when no row is current.
            DataRow dr = strMode == "新增" ? null : (this.bindingSource1.Current as DataRowView)?.Row;
            if (strMode != "新增" && dr == null)
            {
                // An edit with nothing selected shows the no-selection message and opens no
                // editor.
                this.myCommon.FunShowinfo1();
                return;
            }
            // The editor gets this form's table and binding source and adds a new row to that
            // table itself. An OK result reloads everything, and the using block disposes the
            // dialog either way.
            using (var frm = new FrmWzxxEdit(strMode, this.dataTable2, dr, null, this.bindingSource1))
                if (frm.ShowDialog() == DialogResult.OK) this.QueryWz();
        }

        /// <summary>Deletes the current material once asked.</summary>
        private void DelWz(object sender, EventArgs e)
        {
            // Current is a DataRowView only when a row is selected; otherwise the no-selection
            // message is shown.
            if (!(this.bindingSource1.Current is DataRowView v)) this.myCommon.FunShowinfo1();
            else if (TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除物资" + v["mc"] + "吗？", "yesno"))
            {
                // The delete is issued only after the yes/no prompt returns true.
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(v.Row);
                // Reloading rebuilds the grid and the tree, so a category left with no materials
                // drops out of the tree.
                this.QueryWz();
            }
        }
    }
}
