/*
 * A dockable ledger window. Subjects from HZ_ZWMAIN fill a tree under 收入 and 支出, with each child
 * node named by subject id. The selected node decides which HZ_ZWMXB entries LoadMx shows and
 * which subject a new entry is saved under. AddRecord and EditRecord fill the editors and set
 * _strKeyId. SaveRecord reads _strKeyId to choose between updating an entry and adding a new one.
 * Subjects are changed through FrmZwkm and reloaded with LoadKm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;

namespace valvalio.frm
{
    public partial class FrmZwgl : DockContent
    {
        private const string _strTableZb = "HZ_ZWMAIN";
        private const string _strTableMx = "HZ_ZWMXB";

        private readonly MyCommon myCommon = new MyCommon();
        private DataTable dtmx = new DataTable();
        private readonly BindingSource bindingSource = new BindingSource();
        private DataTable dtqx;
        private DataTable dtkem = new DataTable();
        private readonly BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// The id of the entry being edited. When it is empty, the next save adds a new entry.
        /// </summary>
        private string _strKeyId = "";
        private string _sag = "";
        private string _scj = "";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private BraraRen.MyContral.MyDataGridView Grid1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmZwgl()
        {
            InitializeComponent();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Grid1_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditRecord();
        }

        /// <summary>Subjects (HZ_ZWMAIN) into the tree under their kind.</summary>
        private void LoadKm()
        {
            dtkem = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableZb + " order by kmlb, kmmc");
            dtkem.TableName = _strTableZb;
            bindingSource1.DataSource = dtkem;
            treeView1.Nodes.Clear();
            foreach (string lb in new[] { "收入", "支出" })
            {
                // Only the two fixed kinds get a branch, so subjects with any other kmlb do not
                // appear in the tree.
                TreeNode tn = treeView1.Nodes.Add(lb, lb);
                // Child nodes are keyed by subject id, and later code converts tn.Name back to
                // that id.
                foreach (DataRow dr in dtkem.Select("kmlb='" + lb + "'")) tn.Nodes.Add(dr["id"].ToString(), dr["kmmc"].ToString());
            }
            treeView1.ExpandAll();
        }

        /// <summary>Entries of the chosen subject (all when a kind is chosen); bMonth: this month only.</summary>
        private void LoadMx(bool bMonth)
        {
            TreeNode tn = treeView1.SelectedNode;
            // A kind node, or no selection, shows all entries. A subject node adds its id; for
            // example, a node named 7 gives b.kmid=7.
            string w = tn == null || tn.Parent == null ? "1=1" : "b.kmid=" + ZnGeneral.GetValueInt(tn.Name);
            // @d is passed on every call but used only when bMonth is set. It is the first day of
            // the current month: on the 15th, AddDays(1 - 15) goes back 14 days to the 1st.
            if (bMonth) w += " and b.rq>=@d";
            dtmx = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select b.*, a.kmmc from " + _strTableMx + " b join " + _strTableZb + " a on b.kmid=a.id where " + w + " order by b.rq", new[] { new System.Data.SqlClient.SqlParameter("@d", DateTime.Today.AddDays(1 - DateTime.Today.Day)) });
            dtmx.TableName = _strTableMx;
            bindingSource.DataSource = dtmx;
            Grid1.DataSource = bindingSource;
            decimal je = 0;
            // The total adds up every loaded entry, whatever its kind.
            foreach (DataRow dr in dtmx.Rows) je += ZnGeneral.GetValueDecimal(dr["je"]);
            label7.Text = "合计：" + je;
        }

        /// <summary>A subject: added (bAdd) or the chosen one edited in FrmZwkm.</summary>
        private void EditKm(bool bAdd)
        {
            TreeNode tn = treeView1.SelectedNode;
            // Editing needs a subject node; a kind node or no selection is ignored.
            if (!bAdd && (tn == null || tn.Parent == null)) return;
            // For a new subject, the kind comes from the selected kind node, or the parent of a
            // selected subject, or 收入 when nothing is selected, and the key stays empty. For an
            // edit, the kind, name, note (kmbz) and id are passed.
            string[] s = bAdd ? new[] { tn == null ? "收入" : (tn.Parent ?? tn).Name, "", "", "" } : new[] { tn.Parent.Name, tn.Text, dtkem.Select("id=" + tn.Name)[0]["kmbz"].ToString(), tn.Name };
            using (var f = new FrmZwkm(s, dtkem, "科目"))
                if (f.ShowDialog(this) == DialogResult.OK) LoadKm();
        }

        private void DeleteKm()
        {
            TreeNode tn = treeView1.SelectedNode;
            // Kind nodes cannot be deleted, and nothing happens unless the yes/no question is
            // answered yes.
            if (tn == null || tn.Parent == null || !ZnGeneral.JbMess("确定要删除科目【" + tn.Text + "】吗？", "yesno")) return;
            // The subject's row is found in dtkem by the node's id. LoadKm then rebuilds the tree
            // from the database.
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(dtkem.Select("id=" + tn.Name)[0]);
            LoadKm();
        }

        private void AddRecord()
        {
            _strKeyId = "";
            dateTimePicker1.Value = DateTime.Today;
            textBox1.Text = numEditBox1.Text = "";
            textBox1.Focus();
        }

        private void EditRecord()
        {
            if (!(bindingSource.Current is DataRowView drv)) return;
            // Keeping the row's id makes SaveRecord update this entry instead of adding a new one.
            _strKeyId = drv["id"].ToString();
            dateTimePicker1.Value = ZnGeneral.GetValueDateTime(drv["rq"]);
            textBox1.Text = drv["zy"].ToString();
            numEditBox1.Text = drv["je"].ToString();
        }

        /// <summary>Saves the entry to the chosen subject (a new one unless an entry is being edited).</summary>
        private void SaveRecord()
        {
            TreeNode tn = treeView1.SelectedNode;
            // An empty or unmatched key gives a new detached row; a found row is edited in place.
            DataRow[] drs = dtmx.Select("id=" + ZnGeneral.GetValueInt(_strKeyId));
            DataRow dr = _strKeyId.Length > 0 && drs.Length > 0 ? drs[0] : dtmx.NewRow();
            // A new entry needs a subject node to take its kmid from. An edited entry keeps its
            // subject, so no selection is needed then.
            if (dr.RowState == DataRowState.Detached && (tn == null || tn.Parent == null))
            {
                ZnGeneral.JbMess("请先选择科目！");
                return;
            }
            if (dr.RowState == DataRowState.Detached) dr["kmid"] = ZnGeneral.GetValueInt(tn.Name);
            dr["rq"] = dateTimePicker1.Value.Date;
            dr["zy"] = textBox1.Text.Trim();
            dr["je"] = ZnGeneral.GetValueDecimal(numEditBox1.Text);
            dr["czy"] = ZnPublicClass.StrCzy;
            // Only a new row is added here; an edited row is already in dtmx.
            if (dr.RowState == DataRowState.Detached) dtmx.Rows.Add(dr);
            // kmmc comes from the join with HZ_ZWMAIN, not from HZ_ZWMXB. It is dropped before the
            // table is saved as HZ_ZWMXB, and a successful LoadMx reloads it with the column.
            dtmx.Columns.Remove("kmmc");
            if (myCommon.FunInsertUpdateAll(_strTableMx, "保存", dtmx)) LoadMx(false);
        }
    }
}
