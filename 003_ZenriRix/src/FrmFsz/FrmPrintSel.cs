/*
 * Lets the user choose which rows of a caller's table go to printing. The table is shown in
 * gridList through a BindingSource, and OK copies either every row or only the selected rows into
 * RunDtPrint and closes the dialog with OK. The caller reads RunDtPrint after ShowDialog returns
 * OK; it stays null if OK is never pressed.
 */
namespace ZenriRix.FrmFsz {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
    using MyCommon = valvalio.MyClass.MyCommon;
    using MyPanel = TorbeTro.MyControl.MyPanel;

    public partial class FrmPrintSel : Form {
        private readonly DataTable _dtSource;
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;
        private MyPanel panelBottom;
        private MyButtonPelmenia btnOk;
        private RowMergeView gridList;
        private MyButtonPelmenia btnAction1;
        private MyButtonPelmenia btnAction2;
        private MyButtonPelmenia btnAction3;
        private MyButtonPelmenia btnAction4;
        private MyPanel panelOptions;
        private MyPanel panelMain;
        private RadioButton rbOption1;
        private RadioButton rbOption2;
        private RadioButton rbOption3;

        public FrmPrintSel(DataTable dataTable) {
            this._dtSource = dataTable;
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
            this._bindingSource.DataSource = this._dtSource;
            this.gridList.DataSource = this._bindingSource;
        }

        private void btnOk_Click(object sender, EventArgs e) {
            this.ApplySelection();
        }

        public DataTable RunDtPrint { get; set; }

        /// <summary>All rows, or the selected ones, become RunDtPrint.</summary>
        private void ApplySelection() {
            // Clone copies the columns and constraints but no rows, so RunDtPrint starts empty
            // with the source's schema.
            this.RunDtPrint = this._dtSource.Clone();
            // Rows are visited in grid display order, and the DataBoundItem test skips rows not
            // backed by a DataRowView, such as the new-row placeholder. With 5 rows, 2 of them
            // selected and rbOption1 unchecked, RunDtPrint gets 2 rows; with rbOption1 checked it
            // gets all 5.
            foreach (DataGridViewRow r in this.gridList.Rows)
                if ((this.rbOption1.Checked || r.Selected) && r.DataBoundItem is DataRowView drv) this.RunDtPrint.ImportRow(drv.Row);
            // Setting DialogResult on a modal dialog also closes it.
            this.DialogResult = DialogResult.OK;
        }
    }
}
