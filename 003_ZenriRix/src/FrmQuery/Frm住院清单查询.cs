/*
 * Docked query of patients admitted in a date range, with lists for each patient. btnQuery_Click
 * fills dgvPatients from ZyQuery.Patients, narrowed to the department in cboDepartment. Each menu
 * item calls RunReport with one report kind; RunReport loads that list for the current patient
 * into its grid and switches to its tab. The first four kinds have their own grids (dgvList1 to
 * dgvList4), and any other kind goes to dgvSummary on the fifth tab. A query must run first;
 * without a current patient, RunReport passes an empty patient number.
 */
namespace ZenriRix.FrmQuery {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using Configuration.Models;
    using ZenriRix.Cls;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyComboBox = TorbeTro.MyControl.MyComboBox;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyDataGridView = BraraRen.MyContral.MyDataGridView;
    using MyPanel = TorbeTro.MyControl.MyPanel;
    using MyTabControl = BraraRen.MyContral.MyTabControl;
    using Mydatetime01 = valvalio.MyContral.Mydatetime01;

    public partial class Frm住院清单查询 : DockContent {
        private DataTable _dtSource1;
        private DataTable _dtSource2;
        private DataTable _dtSource3;
        private DataTable _dtSource4;
        private DataTable _dtSource5;
        private MyPanel panelTop;
        private MyPanel panelLeft;
        private MyDataGridView dgvPatients;
        private MyButtonPelmenia btnQuery;
        private MyDataGridView dgvList1;
        private MyDataGridView dgvList2;
        private MyDataGridView dgvList3;
        private MyDataGridView dgvList4;
        private Mydatetime01 dateRange;
        private MyTabControl tabMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private TabPage tabPage5;
        private MyButtonPelmenia btnPrint;
        private MyPanel panelItemTypes;
        private Label lblItemTypes;
        private CheckBox chkType1;
        private CheckBox chkType2;
        private CheckBox chkType3;
        private CheckBox chkType4;
        private MyPanel panelSummaryTypes;
        private Label lblSummaryTypes;
        private CheckBox chkSummaryType1;
        private CheckBox chkSummaryType2;
        private CheckBox chkSummaryType3;
        private CheckBox chkSummaryType4;
        private MyButtonPelmenia btnClose;
        private MyComboBox cboDepartment;
        private Label lblDepartment;
        private SplitContainer splitContainer;
        /// <summary>
        /// Fully qualified because this file's MyDataGridView alias points at the BraraRen control,
        /// not the TorbeTro one.
        /// </summary>
        private TorbeTro.MyControl.MyDataGridView dgvSummary;
        private MyButtonPelmenia btnExport;
        private Panel panelStatus;
        private Label lblStatus;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        /// <summary>
        /// Fully qualified because the MyPanel and MyButtonPelmenia aliases in this file name the
        /// BraraRen and valvalio types. These four fields use the TorbeTro types instead.
        /// </summary>
        private TorbeTro.MyControl.MyPanel panelButtons;
        private TorbeTro.MyControl.MyButtonPelmenia btnAction1;
        private TorbeTro.MyControl.MyButtonPelmenia btnAction2;
        private TorbeTro.MyControl.MyButtonPelmenia btnAction3;
        private readonly MyCommon _myCommon = new MyCommon();
        /// <summary>
        /// The latest patient table; it starts empty and is replaced, not merged, by each query.
        /// </summary>
        private DataTable _dtList = new DataTable();
        private readonly Cfgl _cfgl = new Cfgl();
        private readonly YbZyClass _ybZyClass = new YbZyClass();
        private Label lblInfo;
        /// <summary>
        /// Bound to dgvPatients. RunReport takes its patient from this source's Current row, so the
        /// department filter and the grid position decide which patient a report is for.
        /// </summary>
        private BindingSource _bindingSource1 = new BindingSource();
        private DataTable _dataTable1 = new DataTable();
        private readonly BindingSource _bindingSource2 = new BindingSource();
        private DataTable _dataTable2 = new DataTable();
        private DataTable _dataTable3 = new DataTable();
        private readonly BindingSource _bindingSource3 = new BindingSource();
        private DataTable _dataTable4 = new DataTable();
        private readonly BindingSource _bindingSource4 = new BindingSource();
        private DataTable _dataTable5 = new DataTable();
        private BindingSource _bindingSource5 = new BindingSource();
        private readonly DataTable _dataTable6 = null;
        private readonly BindingSource _bindingSource6 = new BindingSource();
        private IContainer components = null;

        public Frm住院清单查询() {
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>Patients admitted in the range (of the department when one is chosen).</summary>
        private void btnQuery_Click(object sender, EventArgs e) {
            // The two pickers of dateRange give the range through ZyQuery.Qzrq, xx_ryrq is passed
            // as the date column, and the fourth argument is left empty.
            this._dtList = ZyQuery.Query(ZyQuery.Patients, "xx_ryrq", ZyQuery.Qzrq(this.dateRange.dateTimePicker1, this.dateRange.dateTimePicker2), "");
            this._bindingSource1.DataSource = this._dtList;
            // The department text is matched against xx_rykb with quotes doubled, so A'B filters
            // as xx_rykb='A''B'. An empty combo clears the filter and shows all patients.
            this._bindingSource1.Filter = this.cboDepartment.Text.Length > 0 ? "xx_rykb='" + this.cboDepartment.Text.Replace("'", "''") + "'" : "";
            this.dgvPatients.DataSource = this._bindingSource1;
        }

        /// <summary>The current patient's list of that kind on its page.</summary>
        private void RunReport(string strType) {
            // as yields null when nothing is current, for example after a query with no rows; the
            // report then gets an empty patient number.
            DataRowView drv = this._bindingSource1.Current as DataRowView;
            DataTable dt = ZyQuery.Report(strType, drv == null ? "" : drv["zy_zyh"].ToString());
            // 明细拆零 is mapped to 收费明细, so both use the second grid. IndexOf gives -1 for kinds not
            // in the array, such as 收费项目汇总 and 汇总拆零.
            int i = Array.IndexOf(new[] { "预交款", "收费明细", "医嘱日期", "费用名" }, strType == "明细拆零" ? "收费明细" : strType);
            // The order must match the tab pages: the grid at index n here sits on the page that
            // SelectedIndex n shows, with dgvSummary last.
            DataGridView[] grids = { this.dgvList1, this.dgvList2, this.dgvList3, this.dgvList4, this.dgvSummary };
            // Trace: 医嘱日期 gives i = 2, so dgvList3 gets the table and the third tab is shown; 汇总拆零
            // gives i = -1, so dgvSummary and index 4 are used. The grid is bound straight to the
            // returned table, with no BindingSource.
            grids[i < 0 ? 4 : i].DataSource = dt;
            this.tabMain.SelectedIndex = i < 0 ? 4 : i;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            base.Close();
        }

        private void menuQuery_Click(object sender, EventArgs e) {
            // Reuses the button's handler, so the menu and the button run the same query.
            this.btnQuery_Click(sender, e);
        }

        private void menuDeposit_Click(object sender, EventArgs e) {
            this.RunReport("预交款");
        }

        private void menuChargeDetail_Click(object sender, EventArgs e) {
            this.RunReport("收费明细");
        }

        private void menuOrderDate_Click(object sender, EventArgs e) {
            this.RunReport("医嘱日期");
        }

        private void menuFeeName_Click(object sender, EventArgs e) {
            this.RunReport("费用名");
        }

        /// <summary>
        /// This kind is not in RunReport's array, so its result lands in dgvSummary.
        /// </summary>
        private void menuChargeSummary_Click(object sender, EventArgs e) {
            this.RunReport("收费项目汇总");
        }

        private void menuDetailSplit_Click(object sender, EventArgs e) {
            // Fills dgvList2 like 收费明细 and replaces whatever that grid held.
            this.RunReport("明细拆零");
        }

        private void menuSummarySplit_Click(object sender, EventArgs e) {
            // Also outside RunReport's array, so it shares dgvSummary with 收费项目汇总; each run
            // replaces the other's result.
            this.RunReport("汇总拆零");
        }
    }
}
