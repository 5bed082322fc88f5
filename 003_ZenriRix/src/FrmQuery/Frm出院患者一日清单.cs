/*
 * Docked list of discharged patients with four lists for the chosen one. RefreshData, run by the
 * Query button, reads ZyQuery.Patients by discharge date (xx_cyrq) in dateRange and narrows it to
 * the department typed or picked in the toolbar combo. ShowLists fills dgvList1 to dgvList4 for
 * whichever patient is current in _bindingSource1. RefreshData does not call ShowLists, so the
 * four lists keep their last content until ShowLists runs.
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
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyDataGridView = BraraRen.MyContral.MyDataGridView;
    using MyPanel = TorbeTro.MyControl.MyPanel;
    using MyTabControl = BraraRen.MyContral.MyTabControl;
    using Mydatetime01 = valvalio.MyContral.Mydatetime01;

    public partial class Frm出院患者一日清单 : DockContent {
        private DataTable _dtSource1;
        private DataTable _dtSource2;
        private DataTable _dtSource3;
        private DataTable _dtSource4;
        private DataTable _dtSource5;
        private MyPanel panelTop;
        private MyDataGridView dgvPatients;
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
        private TabPage tabPage5;
        private DataRow _row1;
        private DataRow _row2;
        private MyPanel panelItemTypes;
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
        private Label lblItemTypes;
        private MyButtonPelmenia btnQuery;
        private ToolStrip toolStrip;
        /// <summary>
        /// The latest discharged-patient table, replaced by each refresh.
        /// </summary>
        private DataTable _dtList1 = new DataTable();
        private DataTable _dtList2 = new DataTable();
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly Cfgl _cfgl = new Cfgl();
        private readonly YbZyClass _ybZyClass = new YbZyClass();
        /// <summary>
        /// Bound to dgvPatients. ShowLists reads its Current row, so the patient behind the lists
        /// is the current row after filtering.
        /// </summary>
        private readonly BindingSource _bindingSource1 = new BindingSource();
        private BindingSource _bindingSource2 = new BindingSource();
        private DataTable _dataTable1 = new DataTable();
        private readonly BindingSource _bindingSource3 = new BindingSource();
        private DataTable _dataTable2 = new DataTable();
        private readonly BindingSource _bindingSource4 = new BindingSource();
        private DataTable _dataTable3 = new DataTable();
        private BindingSource _bindingSource5 = new BindingSource();
        private IContainer components = null;
        private ToolStripButton tsbQuery;
        private ToolStripDropDownButton tsbPrintMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripButton tsbExport;
        private ToolStripComboBox tscboDepartment;
        private ToolStripLabel tslDepartment;
        private ToolStripButton tsbClose;
        private MyPanel panelBottom;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        private ToolStripLabel tslSearch;
        private ToolStripTextBox tstSearch;

        public Frm出院患者一日清单() {
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>
        /// Closing through the Form base still raises FormClosing and FormClosed as usual.
        /// </summary>
        /// <summary>Patients discharged in the range (of the department when one is chosen).</summary>
        private void RefreshData() {
            // The same call as the admission query except for the date column: xx_cyrq makes the
            // range select by discharge date.
            this._dtList1 = ZyQuery.Query(ZyQuery.Patients, "xx_cyrq", ZyQuery.Qzrq(this.dateRange.dateTimePicker1, this.dateRange.dateTimePicker2), "");
            this._bindingSource1.DataSource = this._dtList1;
            // The combo text is matched on xx_rykb; doubling quotes keeps a name containing ' a
            // valid literal, so A'B becomes 'A''B'. Empty text removes the filter.
            this._bindingSource1.Filter = this.tscboDepartment.Text.Length > 0 ? "xx_rykb='" + this.tscboDepartment.Text.Replace("'", "''") + "'" : "";
            this.dgvPatients.DataSource = this._bindingSource1;
        }

        /// <summary>The current patient's fee lines, their totals per item, prepayments and orders.</summary>
        private void ShowLists() {
            // With no current row the number is empty, and every report below is still requested
            // with it.
            string zyh = this._bindingSource1.Current is DataRowView drv ? drv["zy_zyh"].ToString() : "";
            // Each list comes from a separate ZyQuery.Report call with the same patient number.
            // The four grids are bound directly to the returned tables, and each call replaces
            // what its grid showed.
            this.dgvList1.DataSource = ZyQuery.Report("收费明细", zyh);
            this.dgvList2.DataSource = ZyQuery.Report("收费项目汇总", zyh);
            this.dgvList3.DataSource = ZyQuery.Report("预交款", zyh);
            this.dgvList4.DataSource = ZyQuery.Report("医嘱日期", zyh);
        }

        private void tsbClose_Click(object sender, EventArgs e) {
            // base.Close closes this docked form the same way as closing it from its tab.
            base.Close();
        }

        private void tsbQuery_Click(object sender, EventArgs e) {
            // Refreshes only the patient list; the four lists change only when ShowLists runs.
            this.RefreshData();
        }
    }
}
