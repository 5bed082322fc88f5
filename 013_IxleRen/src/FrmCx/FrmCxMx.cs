/*
 * Shows three DataTables, each in its own tab, in a modal dialog. The constructor stores the
 * tables and the title array. On Load, each grid is bound to its table and the tabs and heading
 * are filled from the titles. FrmCxKcxl passes receipts, issues and adjustments here, headed by
 * the drug's name and spec.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    /// <summary>
    /// 查询明细查询
    /// </summary>
    public partial class FrmCxMx : System.Windows.Forms.Form
    {
       
        /// <summary>
        /// These initial empty tables are replaced by the constructor's arguments before the form
        /// is shown.
        /// </summary>
        readonly DataTable _table1 = new DataTable();
        readonly DataTable _table2 = new DataTable();
        readonly DataTable _table3 = new DataTable();
        readonly BindingSource _bindingSource1 = new BindingSource();
        readonly BindingSource _bindingSource2 = new BindingSource();
        readonly BindingSource _bindingSource3 = new BindingSource();
        readonly MyCommon _myCommon = new MyCommon();
        
        /// <summary>
        /// titles[0] is the heading and titles[1..3] are the tab captions; fewer entries leave the
        /// remaining captions empty.
        /// </summary>
        private readonly string[] _titles;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private BraraRen.MyContral.MyDataGridView dataGridView2;
        private BraraRen.MyContral.MyDataGridView dataGridView3;
        private Label label1;
        private BraraRen.MyContral.MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private IContainer components = null;

        #region 构造函数

        public FrmCxMx(DataTable table1, DataTable table2, DataTable table3, string[] titles)
        {
            // The caller's tables are bound as given, so the grids show whatever rows those tables
            // hold when Load runs.
            _table1 = table1;
            _table2 = table2;
            _table3 = table3;
            _titles = titles;
            InitializeComponent();
        }
        #endregion

        /// <summary>The three tables in the tabs, titled as given (the first title also heads the form).</summary>
        private void FrmCxMx_Load(object sender, System.EventArgs e)
        {
            var grids = new[] { dataGridView1, dataGridView2, dataGridView3 };
            var tabs = new[] { tabPage1, tabPage2, tabPage3 };
            var tables = new[] { _table1, _table2, _table3 };
            for (int i = 0; i < 3; i++)
            {
                // Tab i takes titles[i + 1]. For example, { "X 10mg", "入库", "出库", "调整" } names the
                // tabs 入库, 出库 and 调整. A null or short array gives "".
                tabs[i].Text = _titles != null && i + 1 < _titles.Length ? _titles[i + 1] : "";
                // Each grid binds straight to its table, not through _bindingSource1 to
                // _bindingSource3.
                grids[i].DataSource = tables[i];
            }
            // A null or empty array leaves the heading blank.
            label1.Text = _titles != null && _titles.Length > 0 ? _titles[0] : "";
        }

        static FrmCxMx()
        {
            obvozo.Startup();
        }
    }
}
