/*
 * Lists the exam, lab and treatment items of prescriptions in a date range whose patient name
 * holds the search text, and lets the user tick pending items and mark them executed.
 * BtnQuery_Click loads rows from the query view, passes them through CfglQueryCls.GetItems, and
 * copies the result into _dtData with an extra bool 选择 column. Two BindingSources, each over its
 * own DataView of that one table, split the rows: empty ZY_ZXSJ goes to flexGrid1 and non-empty to
 * flexGrid2. BtnExecute_Click reads the ticked pending rows, rewrites each prescription's CF_CFQX
 * text through Cfgl, and then re-runs the query so both grids and label2 show the new state.
 */
using Configuration.Models;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
    public partial class FrmQueryFzZwgl : DockContent
    {
        /// <summary>
        /// _dt1 holds the raw view rows of the last query, and _dt2 holds the item rows GetItems
        /// derived from them, which are then copied into _dtData.
        /// </summary>
        DataTable _dt1;
        DataTable _dt2;
        DataTable _dt3;
        DataTable _dt4;
        DataTable _dt5;
        /// <summary>
        /// Set once by the constructor; BtnExecute_Click compares it with "指纹" before doing
        /// anything else.
        /// </summary>
        readonly string _strMode;
        /// <summary>
        /// Only this constant is concatenated into the SQL; the dates and the name go in as
        /// parameters.
        /// </summary>
        private const string _strTableName = "query_cfmxbx_cx";
        string _strWhere;

        private Label label1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label2;
        private ToolTip toolTip1;
        private BraraRen.MyContral.MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        private Panel panel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripButton toolStripButton2;
        private Panel panel2;
        private Panel panel3;
        private ToolStrip toolStrip2;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private TorbeTro.MyControl.MyLine myLine1;
        private Panel panel4;
        private Panel panel5;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid2;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid3;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid4;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripButton toolStripButton5;
        private valvalio.MyContral.Mydatetime01 mydatetime1;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator4;

        readonly MyCommon _cl = new MyCommon();
        readonly Cfgl _cfgl = new Cfgl();
        /// <summary>
        /// Shared by both grids through two DataViews. Its columns are built on the first query and
        /// kept, so later queries only clear and refill its rows.
        /// </summary>
        readonly DataTable _dtData = new DataTable();
        readonly BindingSource _binding1 = new BindingSource();
        readonly BindingSource _binding2 = new BindingSource();
        readonly BindingSource _binding3 = new BindingSource();
        readonly BindingSource _binding4 = new BindingSource();
        private IContainer components = null;

        public FrmQueryFzZwgl(string mode)
        {
            // Stored before InitializeComponent, so the mode is already set when the designer code
            // runs.
            _strMode = mode;
            InitializeComponent();
        }

        private void BtnGrid1_Click(object sender, EventArgs e)
        {
            OutputGrid(flexGrid1);
        }

        private void BtnGrid2_Click(object sender, EventArgs e)
        {
            OutputGrid(flexGrid2);
        }

        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            SetSelection(true);
        }

        private void BtnSelectNone_Click(object sender, EventArgs e)
        {
            SetSelection(false);
        }

        private void ShowNoFingerprintDevice()
        {
            ZnGeneral.JbMess("未安装指纹仪！");
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Both list handlers write the same label2, so the total shown is for whichever grid's
        /// list changed last.
        /// </summary>
        private void Binding1_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshGridTotal(flexGrid1);
        }

        private void Binding2_ListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshGridTotal(flexGrid2);
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("300802");
        }
    
        /// <summary>Count of the slips shown.</summary>
        void RefreshGridTotal(TorbeTro.MyControl.MyC1FlexGrid grid)
        {
            // Header (fixed) rows are not counted; for example, one fixed row and 6 rows in all
            // shows 合计：5.
            label2.Text = "合计：" + (grid.Rows.Count - grid.Rows.Fixed);
        }

        /// <summary>Ticks (or clears) the 选择 column of every slip.</summary>
        void SetSelection(bool bSel)
        {
            // Before the first query _dtData has no columns, so ticking returns here instead of
            // throwing on a missing column.
            if (!_dtData.Columns.Contains("选择")) return;
            // Every row of _dtData is set, including executed rows shown in flexGrid2, because
            // both grids share the table.
            foreach (DataRow dr in _dtData.Rows) dr["选择"] = bSel;
        }

        /// <summary>The grid to Excel.</summary>
        void OutputGrid(TorbeTro.MyControl.MyC1FlexGrid grid)
        {
            var dlg = new SaveFileDialog { Filter = "Excel|*.xls" };
            // Nothing is written if the dialog is cancelled.
            if (dlg.ShowDialog() == DialogResult.OK) grid.SaveExcel(dlg.FileName);
        }

        /// <summary>The exam, lab and treatment items of the range's prescriptions (query_cfmxbx_cx), the patient's name holding the text: not yet executed above, executed below.</summary>
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            // The range is half-open, from the start date's midnight up to but not including the
            // day after the end date, so the whole end date is included. The name is trimmed and
            // wrapped in %, so empty text matches every non-null name. A null result becomes an
            // empty table.
            _dt1 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName + " where CF_CFRQ >= @d1 and CF_CFRQ < @d2 and CF_XM like @xm order by ID",
                new[] { new System.Data.SqlClient.SqlParameter("@d1", mydatetime1.dateTimePicker1.Value.Date), new System.Data.SqlClient.SqlParameter("@d2", mydatetime1.dateTimePicker2.Value.Date.AddDays(1)),
                    new System.Data.SqlClient.SqlParameter("@xm", "%" + textBox1.Text.Trim() + "%") }) ?? new DataTable();
            _dt2 = new ZnCfgl.FrmQuery.CfglQueryCls().GetItems(_dt1, "检查,检验,治疗");
            // Clear drops the previous rows but keeps the columns.
            _dtData.Clear();
            // Columns are added only once: 选择 first, then each column of _dt2 by name and type.
            // Later queries rely on _dt2 keeping the same columns, because ImportRow copies values
            // by column name.
            if (_dtData.Columns.Count == 0)
            {
                _dtData.Columns.Add("选择", typeof(bool));
                foreach (DataColumn dc in _dt2.Columns) _dtData.Columns.Add(dc.ColumnName, dc.DataType);
            }
            // The imported row has no 选择 value of its own, so the row just added is set to false.
            // This keeps the checkbox and the 选择 = true selection working on a bool.
            foreach (DataRow dr in _dt2.Rows) { _dtData.ImportRow(dr); _dtData.Rows[_dtData.Rows.Count - 1]["选择"] = false; }
            _binding1.DataSource = new DataView(_dtData);
            // ISNULL treats null and empty alike, so both count as not yet executed. A row moves
            // between the grids as soon as its ZY_ZXSJ changes.
            _binding1.Filter = "ISNULL(ZY_ZXSJ, '') = ''";
            flexGrid1.DataSource = _binding1;
            _binding2.DataSource = new DataView(_dtData);
            _binding2.Filter = "ISNULL(ZY_ZXSJ, '') <> ''";
            flexGrid2.DataSource = _binding2;
            // Pairs of column:caption separated by commas; the same layout is applied to both
            // grids.
            const string strCols = "选择:选择,CF_CFRQ:开单日期,CF_CFH:处方号,CF_XM:姓名,CF_KS:科室,CF_YS:医生,LX:类别,XY_YM:项目,XY_ZJL:数量,XY_SE:金额,CF_ZT:收费,ZY_ZXSJ:执行时间";
            Cfgl.SetCaptions(flexGrid1, strCols);
            Cfgl.SetCaptions(flexGrid2, strCols);
            // In flexGrid1 only the 选择 column stays editable; flexGrid2's editing settings are
            // left as they are.
            for (int c = flexGrid1.Cols.Fixed; c < flexGrid1.Cols.Count; c++) flexGrid1.Cols[c].AllowEditing = flexGrid1.Cols[c].Name == "选择";
            RefreshGridTotal(flexGrid1);
        }

        /// <summary>
        /// The items ticked are executed now: their execution time (ZY_ZXSJ) is written into their prescription's item text.
        /// In the fingerprint mode the executor must sign with the reader, which is not installed.
        /// </summary>
        private void BtnExecute_Click(object sender, EventArgs e)
        {
            if (_strMode == "指纹") { ShowNoFingerprintDevice(); return; }
            // Only rows that are both ticked and still pending are taken. If no query has run yet,
            // there is no 选择 column and an empty array is used.
            DataRow[] rows = _dtData.Columns.Contains("选择") ? _dtData.Select("选择 = true and ISNULL(ZY_ZXSJ, '') = ''") : new DataRow[0];
            if (rows.Length == 0) { ZnGeneral.JbMess("请先选择要执行的项目！"); return; }
            // One timestamp is used for the whole click, so every item executed together records
            // the same execution time.
            string strNow = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Grouping by ID means each prescription's CF_CFQX is read and written once, even when
            // several of its items are ticked. The cast requires ID to be an int column.
            foreach (var g in rows.GroupBy(r => (int)r["ID"]))
            {
                // The current CF_CFQX is read fresh from cf_cfmxbx instead of from the view rows
                // loaded earlier.
                object o = TorbeTro.MyDataConnection.DbHelperMsSql.GetSingle("", "select CF_CFQX from cf_cfmxbx where ID = @id", new System.Data.SqlClient.SqlParameter("@id", g.Key));
                DataTable dtCfq = _cfgl.GetCfq(o);
                foreach (DataRow dr in g)
                    foreach (DataRow d in dtCfq.Select("XH=" + ZnGeneral.GetValueInt(dr["XH"]))) d["ZY_ZXSJ"] = strNow;
                // The edited table is turned back into text and written with one update per ID.
                TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update cf_cfmxbx set CF_CFQX = @q where ID = @id",
                    new System.Data.SqlClient.SqlParameter("@q", _cfgl.DtToString(dtCfq)), new System.Data.SqlClient.SqlParameter("@id", g.Key));
            }
            // Re-querying moves the executed rows from flexGrid1 to flexGrid2 and clears all
            // ticks, because the refill sets 选择 to false.
            BtnQuery_Click(sender, e);
            // The count is of item rows, not prescriptions; for example, 3 items across 2
            // prescriptions gives 已执行 3 项 after two updates.
            ZnGeneral.JbMess("已执行 " + rows.Length + " 项");
        }
}
}
