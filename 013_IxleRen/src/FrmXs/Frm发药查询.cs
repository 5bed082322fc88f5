/*
 * A query form over the YK_FYJL table. QueryData selects the rows whose xm contains the text in
 * _textBoxXm and binds them through _bs to _dgvQuery. LoadDetail copies the current row into a
 * one-row table with the same schema for _dgvDetail. The query button and the toolbar search both
 * call QueryData, and a double-click and btnKsLoad both call LoadDetail, which does nothing until
 * a query has produced a current row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    /// <summary>
    /// Frm发药查询 的摘要说明
    /// </summary>
    public partial class Frm发药查询 : Form
    {
        /// <summary>
        /// The only table name concatenated into the query text.
        /// </summary>
        private const string _strTable = "YK_FYJL";
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private DataTable _dtChaj;
        private DataTable _dtPh;
        private DataTable _dtTurn;
        /// <summary>
        /// Holds the query results. Its Current row is what LoadDetail copies.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        private readonly string _ybFlxm;
        private DataTable _dtTableCm = new DataTable();
        private ToolStrip toolStrip1;
        private ToolStripButton btnSearch;
        private ToolStripButton btnKsLoad;
        private ToolStripButton btnPrint;
        private readonly BindingSource _dictBs = new BindingSource();
        private readonly BindingSource _mxBs = new BindingSource();
        private readonly RcYf _objYf = new RcYf();
        private bool btQxyp1;
        private bool _bolYkstZdypjs;
        private System.ComponentModel.IContainer components = null;

        public Frm发药查询(string strInJzklx)
        {
            // The constructor argument is stored as _ybFlxm.
            _ybFlxm = strInJzklx;
            InitializeComponent();
        }

        private Panel panel1;
        private Label label1;
        private valvalio.MyContral.Mydatetime01 dpStartDate;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem 撤药申请ToolStripMenuItem;
        private ToolStripMenuItem 撤药审核ToolStripMenuItem;
        private TorbeTro.MyControl.MyC1FlexGrid _dgvQuery;
        private SplitContainer splitContainerq;
        private TorbeTro.MyControl.MyC1FlexGrid _dgvDetail;
        private SplitContainer splitContainerw;
        private TorbeTro.MyControl.MyC1FlexGrid _dgvMx;
        private BraraRen.MyContral.TTextBoxEx _textBoxXm;

        private void btnQuery_MouseClick(object sender, MouseEventArgs e)
        {
            QueryData();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void _dgvQuery_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            LoadDetail();
        }

        private void btnKsLoad_Click(object sender, EventArgs e)
        {
            LoadDetail();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Passing 1 prints the query grid. Any other value prints the detail grid.
            PrintData(1);
        }

        private void mnuClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The static constructor runs obvozo.Startup once per process, before the first instance
        /// of this form is built.
        /// </summary>
        static Frm发药查询()
        {
            obvozo.Startup();
        }


        /// <summary>发药记录 from the start date, by patient name when given.</summary>
        private void QueryData()
        {
            // The name is passed as a parameter wrapped in %, so an empty box becomes "%%" and
            // returns every row with a non-null xm. A null result becomes an empty table.
            _dtChaj = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " where xm like @xm", new[] { new System.Data.SqlClient.SqlParameter("@xm", "%" + _textBoxXm.Text.Trim() + "%") }) ?? new DataTable();
            _bs.DataSource = _dtChaj;
            _dgvQuery.DataSource = _bs;
        }

        /// <summary>The record under the cursor into the detail grid.</summary>
        private void LoadDetail()
        {
            // Returns when nothing has been queried yet or the result is empty.
            if (!(_bs.Current is DataRowView drv)) return;
            // Clone copies only the schema. ImportRow then copies the selected row's values into
            // it, so the detail table stands apart from the query table.
            _dtPh = _dtChaj.Clone();
            _dtPh.ImportRow(drv.Row);
            _mxBs.DataSource = _dtPh;
            // Each call replaces the detail grid's content with the one current record.
            _dgvDetail.DataSource = _mxBs;
        }

        /// <summary>Prints the query grid (1) or the detail grid.</summary>
        private void PrintData(int i)
        {
            (i == 1 ? _dgvQuery : _dgvDetail).PrintGrid(Text);
        }
    }
}
