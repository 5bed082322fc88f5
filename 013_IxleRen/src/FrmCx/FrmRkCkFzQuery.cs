/*
 * Totals approved receipts (queryType "1") or issues (queryType "2") over a date range, in a
 * docked form. On Load, the form picks its mode, fills comboBox1 with the two groupings and sets
 * the range start to the first of the current month. It then runs QueryData at once. QueryData
 * builds a grouped query on query_rcfzcx: by supplier or department (dwmc), or by drug. It binds
 * the result and writes the grand total of je into label1.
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

namespace IxleRen.FrmCx
{
    /// <summary>
    ///  分账汇总查询——入账/出账
    /// </summary>
    public partial class FrmRkCkFzQuery : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        readonly MyCommon _myCommon = new MyCommon();
        string _param = "";
        /// <summary>
        /// "2" selects 出账 mode and any other value selects 入账 mode.
        /// </summary>
        private readonly string _queryType;
        readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// The lx value filtered on: 出库 or 入库.
        /// </summary>
        private string _value1;
        /// <summary>
        /// The quantity column summed: cksl or rksl.
        /// </summary>
        private string _value2;
        /// <summary>
        /// The grouping columns, which also form the select list.
        /// </summary>
        private string _value3;
        /// <summary>
        /// The grand total of je, formatted to two decimals.
        /// </summary>
        private string _value4;
        private string _value5;
        /// <summary>
        /// The help topic that btnHelp opens, set by the mode setup.
        /// </summary>
        private string _helpId;
        private System.Data.DataTable _dataTable;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label1;
        private valvalio.MyContral.Mydatetime01 mydatetime;
        private RowMergeView rowMergeView;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private IContainer components = null;

        public FrmRkCkFzQuery(string queryType)
        {
            _queryType = queryType;
            InitializeComponent();
        }

        public FrmRkCkFzQuery(string queryType, string param)
        {
            _param = param;
            _queryType = queryType;
            InitializeComponent();
        }

        /// <summary>
        /// 函数功能 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void ShowInSummary()
        {
            // Load runs QueryData right after this, and QueryData overwrites this text with the
            // title plus the total.
            BK01007().Text = "入账汇总";
            button1.Visible = true;
            button2.Visible = true;
            button3.Visible = false;
            _helpId = "100805";
        }

        void ShowOutSummary()
        {
            BK01007().Text = "出账汇总";
            button1.Visible = true;
            button2.Visible = true;
            button3.Visible = false;
            _helpId = "100806";
        }

        /// <summary>
        /// Repaints the whole form on every scroll of rowMergeView.
        /// </summary>
        private void rowMergeView_Scroll(object sender, ScrollEventArgs e)
        {
            this.Refresh();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp(_helpId);
        }
        static FrmRkCkFzQuery()
        {
            obvozo.Startup();
        }


        /// <summary>入账汇总 (queryType 1) or 出账汇总 (2).</summary>
        private void FrmRkCkFzQuery_Load(object sender, EventArgs e)
        {
            // Any queryType other than "2", including null, falls to the 入账 setup.
            if (_queryType == "2") ShowOutSummary();
            else ShowInSummary();
            // Index 0 groups by unit (department for issues, supplier for receipts) and index 1
            // groups by drug.
            comboBox1.Items.AddRange(new object[] { _queryType == "2" ? "按科室" : "按供货商", "按药品" });
            comboBox1.SelectedIndex = 0;
            // Today.AddDays(1 - Day) is the first of the month. On the 17th, 1 - 17 = -16 days
            // lands on the 1st, which is passed to YkStock.From for mydatetime.
            IxleRen.YkClass.YkStock.From(mydatetime, DateTime.Today.AddDays(1 - DateTime.Today.Day));
            QueryData(sender, e);
        }

        /// <summary>查询: the approved receipts (by supplier) or issues (by department), or either by drug, of the date range: number of drugs, quantity, amount.</summary>
        private void QueryData(object sender, EventArgs e)
        {
            DateTime[] r = IxleRen.YkClass.YkStock.Range(mydatetime);
            // Index -1, when nothing is selected, also groups by unit.
            bool byDw = comboBox1.SelectedIndex < 1;
            _value1 = _queryType == "2" ? "出库" : "入库";
            _value2 = _queryType == "2" ? "cksl" : "rksl";
            // Unit mode groups by dwmc alone. Drug mode groups by code, name, spec and unit.
            // "order by 1" therefore sorts by dwmc or by ypbm.
            _value3 = byDw ? "dwmc" : "ypbm, ypmc, gg, dw";
            // pzs counts the distinct drugs in each group, so in drug mode each row holds 1. lx
            // and the dates go in as parameters.
            _dataTable = IxleRen.YkClass.YkStock.Query("query_rcfzcx", "select " + _value3 + ", count(distinct ypbm) as pzs, sum(" + _value2 + ") as sl, sum(je) as je from query_rcfzcx where lx=@lx and rq>=@a and rq<@b group by " + _value3 + " order by 1",
                IxleRen.YkClass.YkStock.P("@lx", _value1), IxleRen.YkClass.YkStock.P("@a", r[0]), IxleRen.YkClass.YkStock.P("@b", r[1]));
            _bindingSource.DataSource = _dataTable;
            // Totals je over every row of the result.
            _value4 = ZnGeneral.GetValueDecimal(_dataTable.Compute("sum(je)", "")).ToString("0.00");
            label1.Text = (_queryType == "2" ? "出账汇总" : "入账汇总") + "　合计金额 " + _value4;
        }

        /// <summary>The title label of the summary.</summary>
        private Label BK01007()
        {
            return label1;
        }
    }
}
