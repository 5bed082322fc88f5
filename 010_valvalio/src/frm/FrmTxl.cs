/*
 * An address-book page on table HZ_TXL. RefreshData loads all contacts sorted by group and name
 * into the grid through bs. It builds a tree with a root 全部 and one child per distinct group, and
 * fills the group combo. Choosing a node filters bs to that group. The detail panel pnlDetail
 * mirrors the current row. Add, Save and Delete edit dtContacts and write the whole table back
 * through FunInsertUpdateAll.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace valvalio.frm
{
    /// <summary>
    /// 通讯录
    /// </summary>
    public partial class FrmTxl : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable dtTree;
        /// <summary>
        /// Used both in SQL and as the DataTable name, so the save sees which table it writes.
        /// </summary>
        private const string _strTable = "HZ_TXL";
        private TreeView treeGroup;
        private TorbeTro.MyControl.MyPanel pnlTop;
        private TorbeTro.MyControl.MyPanel pnlButtons;
        private TorbeTro.MyControl.MyButtonPelmenia btnAdd;
        private TorbeTro.MyControl.MyButtonPelmenia btnEdit;
        private TorbeTro.MyControl.MyButtonPelmenia btnDelete;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private TorbeTro.MyControl.MyButtonPelmenia btnExit;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private BraraRen.MyContral.MyDataGridView gridContacts;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private Label label12;
        private Label label13;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private ImageList imageList;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private TorbeTro.MyControl.MyPanel pnlDetail;
        private SplitContainer splitMain;

        readonly MyCommon myCommon = new MyCommon();
        readonly BindingSource bs = new BindingSource();
        private DataTable dtContacts = new DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数-通讯录
        /// </summary>
        public FrmTxl()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Contacts of HZ_TXL; their groups (fz) in the tree.</summary>
        private void RefreshData()
        {
            // The table is replaced on every refresh. The TableName on the next line must be set
            // again each time.
            dtContacts = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " order by fz, xm");
            dtContacts.TableName = _strTable;
            bs.DataSource = dtContacts;
            gridContacts.DataSource = bs;
            // Keeps distinct fz values in their first-seen order. With fz rows A, A, B, the tree
            // gets A and B.
            dtTree = new DataView(dtContacts).ToTable(true, "fz");
            treeGroup.Nodes.Clear();
            // The root's key is "". The AfterSelect handler recognises the root by its null Parent
            // and clears the filter.
            TreeNode root = treeGroup.Nodes.Add("", "全部");
            comboBox2.Items.Clear();
            foreach (DataRow dr in dtTree.Rows)
            {
                // Each group node has its group name as both key and text; the filter reads the
                // key.
                root.Nodes.Add(dr["fz"].ToString(), dr["fz"].ToString());
                comboBox2.Items.Add(dr["fz"].ToString());
            }
            root.Expand();
            ShowDetail();
        }

        private void ShowDetail()
        {
            // With no current row (an empty filter result), the panel is cleared instead of
            // filled.
            if (bs.Current is DataRowView drv) myCommon.FunDataRowToControl(pnlDetail, drv.Row);
            else myCommon.FunFormValueclear(pnlDetail);
        }

        private void treeGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Quotes are doubled for the filter expression: group a'b gives fz='a''b'.
            bs.Filter = e.Node.Parent == null ? "" : "fz='" + e.Node.Name.Replace("'", "''") + "'";
            ShowDetail();
        }

        /// <summary>A new contact in the chosen group.</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            myCommon.FunFormValueclear(pnlDetail);
            bs.Position = -1;
            // With no grid selection, btnSave_Click's SelectedRows check fails, so the next save
            // creates a new row.
            gridContacts.ClearSelection();
            // Presets the group from the selected node's key. Under the root it is "", and with no
            // node selected it is also "".
            comboBox2.Text = treeGroup.SelectedNode?.Name ?? "";
            textBox1.Focus();
        }

        /// <summary>Saves the boxes: as the current contact, or a new one after 新增.</summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim().Length == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("姓名不能为空！");
                return;
            }
            // A row is edited only when a grid row is selected and bs has a current row; otherwise
            // NewRow gives a detached row.
            DataRow dr = gridContacts.SelectedRows.Count > 0 && bs.Current is DataRowView drv ? drv.Row : dtContacts.NewRow();
            myCommon.FunControlToDataRow(dr, pnlDetail);
            // A new row must be attached before the save can see it.
            if (dr.RowState == DataRowState.Detached) dtContacts.Rows.Add(dr);
            // Reloading after a successful save rebuilds the tree, so a newly typed group appears
            // as a node.
            if (myCommon.FunInsertUpdateAll(_strTable, "保存", dtContacts)) RefreshData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Stops when there is no current row or when the yes/no question is declined.
            if (bs.Current == null || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定要删除当前联系人吗？", "yesno")) return;
            // Removing through bs deletes the row in dtContacts, marking it Deleted for the "删除"
            // save.
            bs.RemoveCurrent();
            myCommon.FunInsertUpdateAll(_strTable, "删除", dtContacts);
            // Only the detail panel is refreshed here; the tree keeps its nodes until the next
            // RefreshData.
            ShowDetail();
        }
    }
}
