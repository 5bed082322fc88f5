/*
 * A form with one grid, dgvList, that keeps the DataTable handed in by its caller and runs
 * ZyQuery.Captions after InitializeComponent.
 */
namespace ZenriRix.FrmFsz {
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using MyDataGridView = BraraRen.MyContral.MyDataGridView;

    public partial class FrmNoyzTs : Form {
        private DataTable _dtData;
        private IContainer components = null;
        private MyDataGridView dgvList;

        public FrmNoyzTs(DataTable dataTable) {
            // Stored before InitializeComponent runs, so the table is already in place while the
            // controls are built.
            this._dtData = dataTable;
            this.InitializeComponent();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }
    }
}
