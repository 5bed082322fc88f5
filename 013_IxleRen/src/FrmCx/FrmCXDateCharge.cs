/*
 * Lists the warehouse stock movements of a chosen date range in a docked form. QueryData reads the
 * range from mydatetime and builds a where-clause, narrowed by the queryType given to the
 * constructor. It runs the query through YkStock.Query against query_rcfzcx and hands the
 * resulting DataTable to _bindingSource. Each query replaces the previous table rather than
 * merging into it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;

namespace IxleRen.FrmCx
{
    /// <summary>
    /// 明细表
    /// </summary>
    public partial class FrmCXDateCharge : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Only QueryData reads this: "2" keeps only 出库 rows, "3" keeps only 入库 rows, and any other
        /// value keeps every movement type.
        /// </summary>
        private readonly string _queryType;
        /// <summary>
        /// Holds the where-clause of the last query, without the leading "where".
        /// </summary>
        private string _condition;
        private valvalio.MyContral.Mydatetime02 mydatetime;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private BraraRen.MyContral.MyDataGridView dgvDetail;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        readonly MyCommon _myCommon = new MyCommon();
        readonly BindingSource _bindingSource = new BindingSource();
        private DataTable _dataTable = new DataTable();
        private IContainer components = null;

        /// <summary>
        /// The query type is stored before InitializeComponent, so it is already set when any
        /// handler wired up there runs.
        /// </summary>
        public FrmCXDateCharge(string queryType)
        {
            _queryType = queryType;
            InitializeComponent();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>查询: every movement of the warehouse stock (入库, 出库, adjustments; queryType 2: issues only, 3: receipts only) in the date range, by date.</summary>
        private void QueryData(object sender, EventArgs e)
        {
            // The condition below uses rq>=r[0] and rq<r[1], so r[0] is an inclusive start and
            // r[1] an exclusive end.
            DateTime[] r = IxleRen.YkClass.YkStock.Range(mydatetime);
            // With queryType "2" this gives "rq>=@a and rq<@b and lx=N'出库'". The dates go in as
            // parameters and are never concatenated into the text.
            _condition = "rq>=@a and rq<@b" + (_queryType == "2" ? " and lx=N'出库'" : _queryType == "3" ? " and lx=N'入库'" : "");
            // Rows are sorted by date, then by djh, so the rows of one document stay together
            // within a day.
            _dataTable = IxleRen.YkClass.YkStock.Query("query_rcfzcx", "select * from query_rcfzcx where " + _condition + " order by rq, djh",
                IxleRen.YkClass.YkStock.P("@a", r[0]), IxleRen.YkClass.YkStock.P("@b", r[1]));
            // Assigning a new DataSource swaps the whole bound list for the new result.
            _bindingSource.DataSource = _dataTable;
        }
        /// <summary>
        /// A static constructor runs once per type, before the first instance is created or any
        /// static member is used, so obvozo.Startup runs before this form is ever built.
        /// </summary>
        static FrmCXDateCharge()
        {
            obvozo.Startup();
        }
    }
}
