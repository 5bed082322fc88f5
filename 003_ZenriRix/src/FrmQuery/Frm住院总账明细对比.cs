/*
 * Docked comparison of each patient's ledger total with the sum of that patient's fee lines.
 * LoadData reads query_zyzbmx for the date range, with xx_ryrq as the date column, and binds the
 * rows to the grid through one BindingSource. When rbOption2 is checked, only the rows whose zzje
 * and mxje differ stay visible.
 */
namespace ZenriRix.FrmQuery {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyC1FlexGrid = TorbeTro.MyControl.MyC1FlexGrid;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyPanel = TorbeTro.MyControl.MyPanel;
    using Mydatetime05 = valvalio.MyContral.Mydatetime05;

    public partial class Frm住院总账明细对比 : DockContent {
        private const string _strTable = "query_zyzbmx";
        private MyPanel panelTop;
        private MyButtonPelmenia btnQuery;
        private MyButtonPelmenia btnExport;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator;
        private ToolStripMenuItem menuItem2;
        private MyPanel panelFilter;
        private Mydatetime05 dateRange;
        private MyPanel panelOptions;
        private RadioButton rbOption1;
        private RadioButton rbOption2;
        private MyC1FlexGrid grid;
        private MyButtonPelmenia btnPrint;
        private MyButtonPelmenia btnClose;
        private DataTable _dtResult;
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;

        public Frm住院总账明细对比() {
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }

        /// <summary>
        /// Closing through the Form base still raises FormClosing and FormClosed as usual.
        /// </summary>
        /// <summary>Each patient's ledger total against the sum of the fee lines; 不符: those that differ.</summary>
        private void LoadData() {
            // Every call fetches afresh, so a change of range or option takes effect only on the
            // next LoadData.
            this._bindingSource.DataSource = ZenriRix.Cls.ZyQuery.Query(_strTable, "xx_ryrq", this.dateRange.RunQzrq, "");
            // The filter acts on the BindingSource's view, so the fetched rows stay in the table.
            // A row with zzje 120 and mxje 118 shows under rbOption2, one with 120 and 120 does
            // not, and the empty filter shows every row.
            this._bindingSource.Filter = this.rbOption2.Checked ? "zzje<>mxje" : "";
            this.grid.DataSource = this._bindingSource;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            base.Close();
        }
    }
}
