/*
 * A dockable statistics window over saved SQL queries. Each sys_query row becomes a tree node, and
 * selecting a node runs its querysql and fills the 区域 and 类型 filter lists from the distinct values
 * of those columns. RunQuery is the shared step: it reruns the selected node's SQL every time and
 * drops rows that differ from a non-empty filter choice. 查询 lists the filtered rows, optionally
 * only those inside the date range. 统计 groups them by the first column into three bound tables:
 * per-group counts with percentages, per-group counts within the dates, and one totals row.
 */
using System; 
using System.ComponentModel;
using System.Data; 
using System.Windows.Forms; 
using C1.Win.C1FlexGrid; 
using BraraRen.MyContral; 
using TorbeTro; 
using TorbeTro.SelteVia; 
using ZendaDex.SqClass; 
using WeifenLuo.WinFormsUI.Docking; 
using valvalio.MyContral;
using valvalio.MyClass;

namespace ZendaDex.FrmQuery
{
    public partial class FrmSqQuery : DockContent
    {
        /// <summary>
        /// Rows with querymc and querysql columns, one per saved query; a null table leaves the
        /// tree empty.
        /// </summary>
        private DataTable sysQueryTable;
        private TorbeTro.MyControl.MyPanel panelTop;
        private TorbeTro.MyControl.MyPanel panelButtons;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private TorbeTro.MyControl.MyPanel panelLeft;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private Label lblTitle;
        private ContextMenuStrip gridMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem3;
        private BraraRen.MyContral.MyTabControl tabMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TreeView treeQuery;
        private TorbeTro.MyControl.MyPanel panelTree;
        private ImageList imageList;
        private CheckBox chkByDate;
        private Label lblStart;
        private Label lblEnd;
        private valvalio.MyContral.MyNumericUpDown numStart;
        private valvalio.MyContral.MyNumericUpDown numEnd;
        private Panel panelOptions;
        private Button btnHelp;
        private RowMergeView gridPage1;
        private RowMergeView gridPage2;
        private RowMergeView gridPage3;
        private Label lblFrom;
        private Label lblTo;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private global::Windows.Forms.Panel panelGrid;
        private TorbeTro.MyControl.MyPanel panelBottom;
        private TorbeTro.MyControl.MyButtonPelmenia btnStat;
        private Label lblType;
        private TorbeTro.MyControl.MyComboBox cmbType;
        private BraraRen.MyContral.MyTabControl tabDetail;
        private TabPage tabPageDetail;
        private RowMergeView gridDetail;
        private TorbeTro.MyControl.MyPanel panelDetail;
        private TorbeTro.MyControl.MyPanel panelDetailTop;
        private TorbeTro.MyControl.MyPanel panelHeader;
        private TorbeTro.MyControl.MyPanel panelCaption;
        private Label lblCaption;
        private TorbeTro.MyControl.MyPanel panelLogo;
        private PictureBox picLogo;
        private Label lblInfo;
        private TorbeTro.MyControl.MyPanel panelFilter;
        private Label lblArea;
        private TorbeTro.MyControl.MyComboBox cmbArea;

        private readonly MyCommon mycommon = new MyCommon();
        /// <summary>
        /// These three tables live as long as the form and are bound once in LoadQueries; each 统计
        /// only clears and refills their rows.
        /// </summary>
        private readonly DataTable dtMain = new DataTable();
        private readonly DataTable dtDetail = new DataTable();
        private readonly DataTable dtTotal = new DataTable();
        /// <summary>
        /// Replaced by a fresh RunQuery result on each 查询 or 统计 and shown in gridDetail.
        /// </summary>
        private DataTable dtList = new DataTable();
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();
        private BindingSource bsTotal = new BindingSource();
        private readonly MySqClass sqQuery = new MySqClass();
        private IContainer components = null;

        public FrmSqQuery(DataTable queryTable)
        {
            sysQueryTable = queryTable;
            InitializeComponent();
        }

        /// <summary>The menu's entry: the saved queries of one kind (sys_query.querylx), as Program.Main's 综合查询 reads them.</summary>
        public FrmSqQuery(string querylx)
            : this(TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sys_query where querylx=@lx order by id",
                new[] { new System.Data.SqlClient.SqlParameter("@lx", querylx) }))
        {
        }

        /// <summary>The tree of the saved queries (querymc); the statistics tables' columns.</summary>
        private void LoadQueries(object sender, EventArgs e)
        {
            // Every table gets 项目 and an int 人数, then dtMain adds 总比 and dtTotal adds 按日期计;
            // BtnStat_Click's Rows.Add calls fill these columns by position, so they depend on
            // this order.
            foreach (DataTable t in new[] { dtMain, dtDetail, dtTotal }) { t.Columns.Add("项目"); t.Columns.Add("人数", typeof(int)); }
            dtMain.Columns.Add("总比");
            dtTotal.Columns.Add("按日期计", typeof(int));
            bsMain.DataSource = dtMain; bsDetail.DataSource = dtDetail; bsTotal.DataSource = dtTotal;
            gridPage1.DataSource = bsMain; gridPage2.DataSource = bsDetail; gridPage3.DataSource = bsTotal;
            // Each node's Tag keeps its DataRow so that RunQuery can read querysql later.
            foreach (DataRow dr in sysQueryTable == null ? new DataRow[0] : sysQueryTable.Select())
                treeQuery.Nodes.Add(dr["querymc"].ToString()).Tag = dr;
            // Selecting the first node raises AfterSelect, which runs that query straight away.
            if (treeQuery.Nodes.Count > 0) treeQuery.SelectedNode = treeQuery.Nodes[0];
        }

        /// <summary>A query chosen: its rows, and the 区域 / 类型 it holds as the filters' choices.</summary>
        private void TreeQuery_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Both lists are emptied before they are refilled from the new query's rows.
            cmbArea.Items.Clear(); cmbType.Items.Clear();
            DataTable dt = RunQuery();
            foreach (var f in new[] { new { Box = cmbArea, Col = "区域" }, new { Box = cmbType, Col = "类型" } })
            {
                // A list is disabled when the query has no such column. Otherwise it gets a blank
                // first entry meaning no filter, then each distinct non-empty value; for example,
                // values A, A, B and empty give the items "", A, B.
                f.Box.Enabled = dt.Columns.Contains(f.Col);
                if (!f.Box.Enabled) continue;
                f.Box.Items.Add("");
                foreach (DataRow dr in new DataView(dt).ToTable(true, f.Col).Rows) if (dr[0].ToString() != "") f.Box.Items.Add(dr[0].ToString());
            }
        }

        /// <summary>The chosen query's rows (the sys_query querysql: its first column is what is counted), of the 区域 and
        /// 类型 chosen.</summary>
        private DataTable RunQuery()
        {
            // With no selected node, or a Tag that is not a DataRow, the result is an empty table.
            DataRow q = treeQuery.SelectedNode == null ? null : treeQuery.SelectedNode.Tag as DataRow;
            DataTable dt = q == null ? null : TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(q["querysql"].ToString());
            if (dt == null) return new DataTable();
            // Rows are removed while looping over the array that Select() returns rather than over
            // the Rows collection, so removal does not break the loop. Rows are matched by
            // comparing the cell's string form with the list's text.
            foreach (var f in new[] { new { Box = cmbArea, Col = "区域" }, new { Box = cmbType, Col = "类型" } })
                if (dt.Columns.Contains(f.Col) && f.Box.Text != "")
                    foreach (DataRow dr in dt.Select()) if (dr[f.Col].ToString() != f.Box.Text) dt.Rows.Remove(dr);
            return dt;
        }

        /// <summary>Whether a row lies between the start and end dates (its column named …日期).</summary>
        private bool InDates(DataRow dr)
        {
            // Only the first column whose name ends in 日期 is checked. A row with no such column,
            // or with a value that does not parse as a date, counts as outside the range. Both
            // ends are inclusive, and the time of day is ignored.
            foreach (DataColumn c in dr.Table.Columns)
                if (c.ColumnName.EndsWith("日期"))
                    return DateTime.TryParse(dr[c].ToString(), out DateTime d) && d.Date >= dtpStart.Value.Date && d.Date <= dtpEnd.Value.Date;
            return false;
        }

        /// <summary>查询: the query's rows in the detail list (only those between the dates when 按日期计 is ticked).</summary>
        private void BtnQuery_Click(object sender, EventArgs e)
        {
            dtList = RunQuery();
            // Uses the same array-copy pattern as RunQuery, so rows can be removed safely during
            // the loop.
            if (chkByDate.Checked) foreach (DataRow dr in dtList.Select()) if (!InDates(dr)) dtList.Rows.Remove(dr);
            gridDetail.DataSource = dtList;
            lblCaption.Text = "共 " + dtList.Rows.Count + " 条";
        }

        /// <summary>统计: the rows counted by the query's first column. 总比 = a row's count / the total; 按日期计 = the counts
        /// between the start and end dates (when ticked); 合计 = the totals.</summary>
        private void BtnStat_Click(object sender, EventArgs e)
        {
            // dated stays 0 while 按日期计 is unticked.
            dtList = RunQuery();
            foreach (DataTable t in new[] { dtMain, dtDetail, dtTotal }) t.Rows.Clear();
            int total = dtList.Rows.Count, dated = 0;
            if (dtList.Columns.Count > 0)
            {
                // The view sorts by the first column and ToTable(true, …) keeps only its distinct
                // values, so groups come out in sorted order; for example, values X, Y, X give the
                // groups X then Y.
                foreach (DataRow g in new DataView(dtList, "", dtList.Columns[0].ColumnName, DataViewRowState.CurrentRows).ToTable(true, dtList.Columns[0].ColumnName).Rows)
                {
                    // Group membership compares string forms, and all rows are scanned again for
                    // every group.
                    DataRow[] rows = Array.FindAll(dtList.Select(), r => r[0].ToString() == g[0].ToString());
                    int inDates = chkByDate.Checked ? Array.FindAll(rows, InDates).Length : 0;
                    dated += inDates;
                    // A group exists only when rows exist, so total is at least 1 here; for
                    // example, 3 rows out of 4 gives 75.00%.
                    dtMain.Rows.Add(g[0].ToString(), rows.Length, (100.0 * rows.Length / total).ToString("0.00") + "%");
                    if (chkByDate.Checked) dtDetail.Rows.Add(g[0].ToString(), inDates);
                }
            }
            // The totals row is added even when there are no rows or columns, giving 合计, 0, 0.
            dtTotal.Rows.Add("合计", total, dated);
            gridDetail.DataSource = dtList;
            lblCaption.Text = "共 " + total + " 条";
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.JbMess("1、总比：行统计数与总合计的比值；\r\n2、按日期计：按起止日期统计数；\r\n");
        }

        /// <summary>
        /// The summary grids are redrawn on each scroll.
        /// </summary>
        private void GridPage2_Scroll(object sender, ScrollEventArgs e)
        {
            gridPage2.Refresh();
        }

        private void GridPage3_Scroll(object sender, ScrollEventArgs e)
        {
            gridPage3.Refresh();
        }

        private void GridPage1_Scroll(object sender, ScrollEventArgs e)
        {
            gridPage1.Refresh();
        }
    }
}
