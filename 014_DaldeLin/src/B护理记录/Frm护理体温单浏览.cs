/*
 * Shows a ward's nursing temperature charts. RefreshData reads the patient headers, filtered by
 * the ward text in the combo box, into the first grid and the tree. ShowPatient then loads the
 * selected patient's readings into the second grid and the chart control. Selecting a tree node
 * reruns ShowPatient, and Edit opens the editor dialog on the selected patient, reloading the
 * readings when it returns OK. _dt1 and _strArr are shared state: ShowPatient finds the header row
 * in _dt1 and rebuilds _strArr, which both the chart and the editor receive.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DaldeLin.B护理记录
{
    public partial class Frm护理体温单浏览 : DockContent
    {
        /// <summary>
        /// Header table: one row per patient keyed by zyh, with the xm, ks, cwh and ryrq columns
        /// that ShowPatient reads.
        /// </summary>
        private const string _strTable1 = "HL_TWD1";
        /// <summary>
        /// Readings table: rows keyed by zyh with date rq, hour sj and the values tw, mb and hx,
        /// loaded one patient at a time in rq, sj order.
        /// </summary>
        private const string _strTable2 = "HL_TWD2";

        private DataTable _dt;
        private ToolStripButton toolStripButton1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Label label2;
        private TreeView treeView1;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panel2;
        private Panel panel3;
        private TorbeTro.TiWenDan.TiWenDan tiWenDan1;
        private SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private Panel panel4;
        private ToolStripButton toolStripButton5;
        private Panel panel5;
        private Label label3;
        private TorbeTro.MyControl.ButtonLabel buttonLabel1;
        private TorbeTro.MyControl.ButtonLabel buttonLabel2;
        private TorbeTro.MyControl.ButtonLabel buttonLabel3;
        private TorbeTro.MyControl.ButtonLabel buttonLabel4;
        private TorbeTro.MyControl.ButtonLabel buttonLabel5;
        private TorbeTro.MyControl.ButtonLabel buttonLabel6;
        private Label label4;
        private TorbeTro.MyControl.ButtonLabel buttonLabel7;
        private ToolStripButton toolStripButton6;

        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Header rows of the last refresh; the tree node tags hold their zyh values, and Edit and
        /// ShowPatient look rows up in it by that key.
        /// </summary>
        private DataTable _dt1 = new DataTable();
        private readonly BindingSource _bs1 = new BindingSource();
        /// <summary>
        /// Readings of the shown patient; Edit passes this same table to the editor, which adds and
        /// deletes rows in it.
        /// </summary>
        private DataTable _dt2 = new DataTable();
        private readonly BindingSource _bs2 = new BindingSource();
        /// <summary>
        /// Eight chart header strings built by ShowPatient (five filled, three empty); the chart
        /// and the editor get this same array.
        /// </summary>
        private string[] _strArr = new string[8];
        private int _num = 0;
        private IContainer components = null;

        public Frm护理体温单浏览()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            tiWenDan1.PrintPreview();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            tiWenDan1.PrintTiwendan();
        }

        private void btnPrintToFile_Click(object sender, EventArgs e)
        {
            tiWenDan1.Print2File();
        }

        /// <summary>The temperature-chart headers (HL_TWD1) of the ward into the tree and the first grid; the chosen
        /// patient's (else the first one's) readings into the second grid and the chart.</summary>
        private void RefreshData()
        {
            // Kept before the reload so the same patient stays selected afterwards; it is null on
            // the first load, so the first node is shown then.
            string zyh = treeView1.SelectedNode?.Tag?.ToString();
            // The ward text is wrapped in % for a contains match; an empty combo gives '%%', which
            // with isnull matches every row, even rows with no ward.
            _dt1 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable1 + " where isnull(ks,'') like @ks order by zyh",
                new[] { new System.Data.SqlClient.SqlParameter("@ks", "%" + myComboBox1.Text.Trim() + "%") });
            _bs1.DataSource = _dt1;
            myC1FlexGrid1.DataSource = _bs1;
            // Unhooked while the tree is rebuilt so that setting SelectedNode below does not load
            // readings for each match; ShowPatient runs once after the handler is hooked back.
            treeView1.AfterSelect -= treeView1_AfterSelect;
            treeView1.Nodes.Clear();
            foreach (DataRow dr in _dt1.Rows)
            {
                TreeNode tn = treeView1.Nodes.Add(dr["zyh"] + " " + dr["xm"]);
                tn.Tag = dr["zyh"];
                if (tn.Tag.ToString() == zyh) treeView1.SelectedNode = tn;
            }
            treeView1.AfterSelect += treeView1_AfterSelect;
            // With no header rows the node is null, and ShowPatient(null) queries with an empty
            // zyh and blanks the chart header.
            ShowPatient(treeView1.SelectedNode ?? (treeView1.Nodes.Count > 0 ? treeView1.Nodes[0] : null));
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowPatient(e.Node);
        }

        /// <summary>The chosen patient's readings of a day in the editor; the grid and the chart show them after a save.</summary>
        private void Edit(object sender, EventArgs e)
        {
            if (treeView1.Nodes.Count == 0) return;
            TreeNode tn = treeView1.SelectedNode ?? treeView1.Nodes[0];
            // Clone copies only the schema; importing the single matching header row lets the
            // editor take the patient's zyh from Rows[0].
            DataTable dt = _dt1.Clone();
            // Single quotes are doubled for the Select filter expression; [0] needs the tag's zyh
            // to be in _dt1, which holds because the tree was built from it.
            dt.ImportRow(_dt1.Select("zyh='" + tn.Tag.ToString().Replace("'", "''") + "'")[0]);
            // The editor works on _dt2 itself, not a copy; after OK, ShowPatient queries the
            // readings again.
            using (Frm护理体温单编辑 f = new Frm护理体温单编辑(dt, _dt2, _strArr))
                if (f.ShowDialog(this) == DialogResult.OK) ShowPatient(tn);
        }

        /// <summary>The patient's readings into the second grid; the chart gets them (temperature as 腋表, pulse as 脉搏),
        /// its header (name, ward, bed, number, admission) and starts at the admission day.</summary>
        private void ShowPatient(TreeNode tn)
        {
            // A null node gives no header row, and the readings query then uses an empty zyh.
            DataRow dr = tn == null ? null : _dt1.Select("zyh='" + tn.Tag.ToString().Replace("'", "''") + "'")[0];
            _dt2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable2 + " where zyh=@zyh order by rq,sj",
                new[] { new System.Data.SqlClient.SqlParameter("@zyh", dr == null ? "" : dr["zyh"].ToString()) });
            _bs2.DataSource = _dt2;
            myC1FlexGrid2.DataSource = _bs2;
            // After the five filled entries, slots 5 to 7 stay empty; the admission date is
            // formatted by GetDateTimeToString.
            _strArr = dr == null ? new string[8] : new[] { "姓名：" + dr["xm"], "科室：" + dr["ks"], "床号：" + dr["cwh"], "住院号：" + dr["zyh"],
                "入院日期：" + TorbeTro.SelteVia.ZnGeneral.GetDateTimeToString(dr["ryrq"], 10), "", "", "" };
            tiWenDan1.StrYeMeiCanshu = _strArr;
            // Offset in days from today to the admission date, negative for past admissions: a
            // patient admitted three days ago gives -3, and no patient or no date gives 0.
            tiWenDan1.IntKssj = dr == null || dr["ryrq"] == DBNull.Value ? 0 : (Convert.ToDateTime(dr["ryrq"]).Date - DateTime.Today).Days;
            // The copy is renamed so the grid bound to _dt2 keeps its tw and mb columns; both
            // columns must exist, since Columns returns null for a missing name.
            DataTable dt = _dt2.Copy();
            dt.Columns["tw"].ColumnName = "腋表";
            dt.Columns["mb"].ColumnName = "脉搏";
            tiWenDan1.DtTwd = new[] { dt };
            // Invalidate makes the chart repaint with the new header and readings.
            tiWenDan1.Invalidate();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("400402");
        }
    }
}
