/*
 * Sums the fee lines of a date range in three ways for display. The query button reads rows of
 * query_fzxm whose zy_zxsj falls in the picked range and keeps only the typed department when the
 * combo has text. It then passes that one table to Sum three times, per patient, per item with its
 * unit and per department, and binds each result to its own grid.
 */
namespace ZenriRix.FrmQuery {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZenriRix.Cls;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyComboBox = TorbeTro.MyControl.MyComboBox;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyDataGridView = BraraRen.MyContral.MyDataGridView;
    using MyPanel = TorbeTro.MyControl.MyPanel;
    using MyTabControl = BraraRen.MyContral.MyTabControl;
    using Mydatetime01 = valvalio.MyContral.Mydatetime01;

    public partial class Frm住院一日清单汇总 : DockContent {
        private DataTable _dtSource;
        private MyPanel panelTop;
        private MyPanel panelButtons;
        private MyButtonPelmenia btnQuery;
        private MyButtonPelmenia btnPrint;
        private MyButtonPelmenia btnClose;
        private MyDataGridView dgvList1;
        private MyDataGridView dgvList2;
        private MyDataGridView dgvList3;
        private MyPanel panelFilter;
        private Mydatetime01 dateRange;
        private Label lblItemTypes;
        private CheckBox chkType1;
        private CheckBox chkType2;
        private CheckBox chkType3;
        private CheckBox chkType4;
        private MyComboBox cboDepartment;
        private Label lblDepartment;
        private MyTabControl tabMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly YbZyClass _ybZyClass = new YbZyClass();
        private readonly BindingSource _bindingSource1 = new BindingSource();
        private DataTable _dataTable1 = new DataTable();
        private readonly BindingSource _bindingSource2 = new BindingSource();
        private DataTable _dataTable2 = new DataTable();
        private readonly BindingSource _bindingSource3 = new BindingSource();
        private DataTable _dataTable3 = new DataTable();
        private readonly BindingSource _bindingSource4 = new BindingSource();
        private readonly DataTable _dataTable4 = null;
        private IContainer components = null;

        /// <summary>
        /// Field initializers run before this body, so the helpers, tables and binding sources
        /// already exist when InitializeComponent runs.
        /// </summary>
        public Frm住院一日清单汇总() {
            this.InitializeComponent();
            // Captions runs after InitializeComponent so the controls it reaches through this form
            // already exist.
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>
        /// Closing through the Form base still raises FormClosing and FormClosed as usual.
        /// </summary>
        /// <summary>Fees of the range summed per patient, per item and per department.</summary>
        private void btnQuery_Click(object sender, EventArgs e) {
            DataTable dt = ZyQuery.Query("query_fzxm", "zy_zxsj", ZyQuery.Qzrq(this.dateRange.dateTimePicker1, this.dateRange.dateTimePicker2), "");
            // Doubling each quote keeps a department name such as A'B a valid filter literal,
            // 'A''B'. Empty combo text skips the filter, so all departments are summed.
            if (this.cboDepartment.Text.Length > 0) dt = new DataView(dt, "ks='" + this.cboDepartment.Text.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows).ToTable();
            this.dgvList1.DataSource = Sum(dt, "zy_zyh", "xx_xm");
            this.dgvList2.DataSource = Sum(dt, "xy_ym", "xy_dw");
            this.dgvList3.DataSource = Sum(dt, "ks");
        }

        /// <summary>
        /// The first column in cols is the grouping key. Any further columns are only carried along
        /// for display.
        /// </summary>
        private static DataTable Sum(DataTable dt, params string[] cols) {
            string strKey = cols[0];
            // Distinct over all of cols gives one row per value combination. For example, cols
            // zy_zyh and xx_xm give one row per patient number and name pair.
            DataTable r = dt.DefaultView.ToTable(true, cols);
            r.Columns.Add("sl", typeof(decimal));
            r.Columns.Add("je", typeof(decimal));
            foreach (DataRow dr in r.Rows) {
                // The filter matches the key column alone. So if two output rows share an xy_ym
                // but differ in xy_dw, both rows get that name's full totals.
                string f = strKey + "='" + dr[strKey].ToString().Replace("'", "''") + "'";
                // sl sums the quantity column xy_xdwl and je sums the amount column xy_se over the
                // key's matching rows.
                dr["sl"] = dt.Compute("sum(xy_xdwl)", f);
                dr["je"] = dt.Compute("sum(xy_se)", f);
            }
            return r;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            base.Close();
        }
    }
}
