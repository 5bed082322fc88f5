/*
 * Queries one day range and shows three summaries in a docked window. Priced lines are grouped by
 * ks and ys into myC1FlexGrid1 through _bindSource, and by ypmc and gg into myC1FlexGrid2 through
 * _yysjzzBs. Payment records grouped by fkfs go into myDataGridView1. After each query
 * SetGridSummary writes column totals into the captions of both flex grids, and the ListChanged
 * handlers recompute them when a bound list changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    public partial class Frm医院日结查询 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        ///     病人汇总表
        /// </summary>
        private DataTable _dBrHzb;

        /// <summary>
        ///     房间
        /// </summary>
        private DataTable _dFj;

        /// <summary>
        ///     类型
        /// </summary>
        private DataTable _dBill;

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyDataGridView myDataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;

        /// <summary>
        /// Set once from the constructor argument and readonly afterwards.
        /// </summary>
        private readonly string _strIndex = "";

        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();

        /// <summary>
        ///     院区
        /// </summary>
        private string _strYq = "";

        /// <summary>
        /// 药品总帐BS
        /// </summary>
        private readonly BindingSource _yysjzzBs = new BindingSource();

        /// <summary>
        /// 医师医嘱汇总表BS
        /// </summary>
        private readonly BindingSource _bindSource = new BindingSource();

        private string _strFilter = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// strIndex is stored before InitializeComponent, so it is already set while the controls
        /// are built.
        /// </summary>
        public Frm医院日结查询(string strIndex)
        {
            _strIndex = strIndex;
            InitializeComponent();
        }

        private void MyButtonEx1_Click1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Recomputes the totals on myC1FlexGrid2, the grid that QueryButton_Click binds to
        /// _yysjzzBs.
        /// </summary>
        private void Source1_ListChanged(object sender, ListChangedEventArgs e)
        {
            SetGridSummary(myC1FlexGrid2);
        }

        /// <summary>
        /// Recomputes the totals on myC1FlexGrid1, the grid bound to _bindSource.
        /// </summary>
        private void Source2_ListChanged(object sender, ListChangedEventArgs e)
        {
            SetGridSummary(myC1FlexGrid1);
        }


        /// <summary>日结: the days' priced lines by department and doctor, by drug, and their payments by way of payment.</summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            // Both bounds are taken at midnight, and the end is moved one day on. The queries use
            // rq >= d1 and rq < d2, so a line at 23:30 on the last chosen day still counts.
            // Choosing the same day twice covers exactly that day.
            DateTime d1 = myDateTime101.dateTimePicker1.Value.Date, d2 = myDateTime101.dateTimePicker2.Value.Date.AddDays(1);
            // d1 and d2 are the two arguments after the text, matching @p0 and @p1. rs counts each
            // cfh once per ks and ys group, however many lines it has.
            _bindSource.DataSource = IxleRen.YkClass.ZnYkClass.Sql("select ks, ys, count(distinct cfh) rs, sum(je) je from query_cf_cfmxbx where rq>=@p0 and rq<@p1 group by ks, ys order by ks", d1, d2);
            myC1FlexGrid1.DataSource = _bindSource;
            // The second summary replaces the data source of _yysjzzBs, which is already bound to
            // myC1FlexGrid2 on the next line.
            _yysjzzBs.DataSource = IxleRen.YkClass.ZnYkClass.Sql("select ypmc, gg, sum(sl) sl, sum(je) je from query_cf_cfmxbx where rq>=@p0 and rq<@p1 group by ypmc, gg order by ypmc", d1, d2);
            myC1FlexGrid2.DataSource = _yysjzzBs;
            // Payment records use the same half-open day range as the two line summaries.
            _dBill = IxleRen.YkClass.ZnYkClass.Sql("select fkfs, count(*) bs, sum(ysje) ysje, sum(ssje) ssje, sum(qfje) qfje from qt_sfjl where rq>=@p0 and rq<@p1 group by fkfs", d1, d2);
            myDataGridView1.DataSource = _dBill;
            // Both grids get their totals here right after binding, whether or not the ListChanged
            // handlers also run.
            SetGridSummary(myC1FlexGrid1);
            SetGridSummary(myC1FlexGrid2);
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            // Prints only myC1FlexGrid1, passing the window's Text to PrintGrid as the document
            // name.
            myC1FlexGrid1.PrintGrid(Text);
        }

        /// <summary>The total of each numeric column into its caption (none on a day without lines).</summary>
        private void SetGridSummary(TorbeTro.MyControl.MyC1FlexGrid grid)
        {
            // The loop runs only while there are data rows below the fixed rows. Only decimal and
            // double columns are summed; integer columns such as counts get no total. The caption
            // is rebuilt from Name each time, so totals never pile up. For example, with one fixed
            // row and four rows in all, rows 1 to 3 of column c are summed into "je 合计:…".
            for (int c = grid.Cols.Fixed; c < grid.Cols.Count && grid.Rows.Count > grid.Rows.Fixed; c++)
                if (grid.Cols[c].DataType == typeof(decimal) || grid.Cols[c].DataType == typeof(double))
                    grid.Cols[c].Caption = grid.Cols[c].Name + " 合计:" + grid.Aggregate(C1.Win.C1FlexGrid.AggregateEnum.Sum, grid.Rows.Fixed, c, grid.Rows.Count - 1, c);
        }
    }
}
