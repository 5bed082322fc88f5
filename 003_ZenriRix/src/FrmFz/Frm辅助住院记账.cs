/*
 * Docked form for entering fee lines against in-hospital patients. LoadData fetches the patient
 * list, narrows it by the search text and calls ShowItems, which loads the lines of whichever
 * patient is current into gridItems through a second BindingSource. Add_Click lets the user pick a
 * charge item and appends it to those lines as a new row dated from dtpDate. The current row of
 * _bindingSource1 is the shared link: both ShowItems and Add_Click read the patient from it.
 */
namespace ZenriRix.FrmFz {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using ZenriRix.Cls;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyDataGridView = BraraRen.MyContral.MyDataGridView;
    using MyPanel = TorbeTro.MyControl.MyPanel;

    public partial class Frm辅助住院记账 : DockContent {
        private DataTable _dtPatients;
        /// <summary>
        /// Public, so other code can read the in-hospital patient table that LoadData last fetched.
        /// </summary>
        public DataTable _dtZyZyq;
        private DataTable _dtItems;
        /// <summary>
        /// Code and name of the last charge item picked in Add_Click, which keep their values after
        /// the picker closes.
        /// </summary>
        private string _keyCode;
        private string _keyName;
        private readonly YzjzClass _yzjzClass = new YzjzClass();
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly BindingSource _bindingSource1 = new BindingSource();
        private readonly BindingSource _bindingSource2 = new BindingSource();
        private IContainer components = null;
        private MyPanel panelTop;
        private MyButtonPelmenia btnSave;
        private MyButtonPelmenia btnClose;
        private SplitContainer splitContainer;
        private GroupBox groupPatients;
        private GroupBox groupItems;
        private MyPanel panelSearch;
        private MyDataGridView dgvPatients;
        private MyButtonPelmenia btnSearch;
        private TextBox txtSearch;
        private Label lblSearch;
        private MyButtonPelmenia btnAdd;
        private MyButtonPelmenia btnDelete;
        private Label lblDate;
        private Label lblInfo;
        private MyButtonPelmenia btnQuery;
        private DateTimePicker dtpDate;
        private MyC1FlexGrid gridItems;

        public Frm辅助住院记账() {
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>
        /// The query button only calls LoadData. Put load changes there.
        /// </summary>
        /// <summary>Patients in hospital (not discharged), by number or name.</summary>
        private void LoadData() {
            // Each query replaces the whole patient table; the patient that is current once the
            // search text has been applied is the one ShowItems loads lines for.
            this._dtZyZyq = ZyQuery.InHospital();
            this._bindingSource1.DataSource = this._dtZyZyq;
            this._myCommon.BsQuery(this.txtSearch.Text, new[] { "zy_zyh", "xx_xm" }, this._bindingSource1);
            this.dgvPatients.DataSource = this._bindingSource1;
            this.ShowItems();
        }

        /// <summary>The current patient's fee lines; new lines are typed into the grid.</summary>
        private void ShowItems() {
            // With no current patient -1 is passed as the id, so ZyQuery.Lines always gets a
            // value; the result replaces _dtItems, and lines added to the previous table leave the
            // grid with it.
            this._dtItems = ZyQuery.Lines(this._bindingSource1.Current is DataRowView drv ? drv["id"] : -1);
            this._bindingSource2.DataSource = this._dtItems;
            this.gridItems.DataSource = this._bindingSource2;
        }

        /// <summary>A charge item picked from yp_sfxm becomes a line of the current patient at its price (quantity 1, edited in the grid).</summary>
        private void Add_Click(object sender, EventArgs e) {
            // Needs a current patient. The patient grid is bound only in LoadData, which also
            // calls ShowItems, so _dtItems is set whenever this check passes.
            if (!(this._bindingSource1.Current is DataRowView drv)) return;
            object price;
            // The picker gets the whole yp_sfxm table (code, name, unit price) ordered by code;
            // cancelling or picking nothing returns without touching the lines.
            using (var f = new TorbeTro.ZnForm.FrmGridSel(0, 0, "选择收费项目", "xmbm,xmmc", TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select xmbm, xmmc, dj from yp_sfxm order by xmbm"))) {
                if (f.ShowDialog(this) != DialogResult.OK || f.RunDr == null) return;
                this._keyCode = f.RunDr["xmbm"].ToString();
                this._keyName = f.RunDr["xmmc"].ToString();
                // The values are copied out before the using block disposes the picker.
                price = f.RunDr["dj"];
            }
            // ZyQuery.NewLine gets both the line table and the patient's row; the fields set below
            // fill in the picked item with quantity 1 and type 项目.
            DataRow dr = ZyQuery.NewLine(this._dtItems, drv.Row);
            dr["xmbm"] = this._keyCode;
            dr["xy_ym"] = this._keyName;
            dr["xy_sj"] = price;
            dr["xy_xdwl"] = 1;
            dr["lx"] = "项目";
            dr["ks"] = TorbeTro.SelteVia.ZnPublicClass.StrKs;
            // HH is the 24-hour clock, so a 2 p.m. entry is stored as 14:00:00; the time comes
            // from dtpDate, not from the system clock.
            dr["zy_zxsj"] = this.dtpDate.Value.ToString("yyyy-MM-dd HH:mm:ss");
            this._dtItems.Rows.Add(dr);
            // Moves to the last row of the list, where an unsorted list holds the new line, so its
            // quantity can be edited at once.
            this._bindingSource2.Position = this._bindingSource2.Count - 1;
        }

        private void btnQuery_Click(object sender, EventArgs e) {
            this.LoadData();
        }
    }
}
