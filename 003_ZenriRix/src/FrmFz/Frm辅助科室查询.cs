/*
 * Docked query of fee items for one department. LoadData reads the query_fzxm rows in the chosen
 * date range, keeps only the rows of the department given to the constructor and copies them into
 * a new table. It then binds that table to the grid after the search box has been applied. A null
 * or empty department code shows every department.
 */
namespace ZenriRix.FrmFz {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
    using MyComboBox = TorbeTro.MyControl.MyComboBox;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyPanel = TorbeTro.MyControl.MyPanel;
    using Mydatetime04 = valvalio.MyContral.Mydatetime04;

    public partial class Frm辅助科室查询 : DockContent {
        private DataTable _dtSource;
        private DataTable _dtResult;
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// _tableName and _searchColumns are fixed per instance: LoadData queries the first and
        /// passes the second (FYM, MC) along with the search text.
        /// </summary>
        private string _tableName = "query_fzxm";
        private string _filter = "";
        private string[] _searchColumns = new string[] { "FYM", "MC" };
        private string _selectedCode;
        /// <summary>
        /// Set once by the constructor; null or empty means no department filter.
        /// </summary>
        private readonly string _deptCode;
        private MyButtonPelmenia btnQuery;
        private MyButtonPelmenia btnPrint;
        private MyButtonPelmenia btnClose;
        private MyPanel panelTop;
        private MyPanel panelFilter;
        private Button btnSelect;
        private Label lblDate;
        private Label lblDepartment;
        private Mydatetime04 dateRange;
        private CheckBox chkOption1;
        private CheckBox chkOption2;
        private MyComboBox cboDepartment;
        private TorbeTro.MyControl.MyPanel panelGrid;
        private TorbeTro.MyControl.MyPanel panelTitle;
        private Label lblTitle;
        private MyC1FlexGrid grid;
        private MyButtonPelmenia btnExport;
        private TorbeTro.MyControl.MyPanel panelSearch;
        private TextBox txtSearch;
        private IContainer components = null;

        public Frm辅助科室查询(string deptCode) {
            this._deptCode = deptCode;
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>
        /// Closing through the Form base still raises FormClosing and FormClosed as usual.
        /// </summary>
        /// <summary>The department's fee items in the range (all departments when none is given).</summary>
        private void LoadData() {
            // The fourth argument is left empty; the department is applied afterwards on the
            // fetched rows.
            DataTable dt = ZenriRix.Cls.ZyQuery.Query(this._tableName, "zy_zxsj", this.dateRange.RunQzrq, "");
            // Single quotes are doubled so a code such as A'1 becomes the filter ks='A''1' and
            // keeps the expression valid.
            this._filter = string.IsNullOrEmpty(this._deptCode) ? "" : "ks='" + this._deptCode.Replace("'", "''") + "'";
            // ToTable copies only the rows that pass the filter into a new table, so dt stays
            // whole and the search below works on the copy.
            this._bindingSource.DataSource = new DataView(dt, this._filter, "", DataViewRowState.CurrentRows).ToTable();
            // BsQuery gets the search text, the two search columns and the binding source that the
            // grid is bound to on the next line.
            this._myCommon.BsQuery(this.txtSearch.Text, this._searchColumns, this._bindingSource);
            this.grid.DataSource = this._bindingSource;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            base.Close();
        }
    }
}
