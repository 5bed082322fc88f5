/*
 * A small dialog asking for two whole numbers: on OK it copies the two numeric controls into iCs
 * and iFz and closes with DialogResult.OK.
 */
namespace ZenriRix.FrmFsz {
    using System.ComponentModel;
    using System.Windows.Forms;
    using MyNumericUpDown = valvalio.MyContral.MyNumericUpDown;
    using MyPanel = TorbeTro.MyControl.MyPanel;

    public partial class FrmValue2 : Form {
        private Button btnOk;
        private Button btnCancel;
        private MyPanel panelMain;
        private MyNumericUpDown numValue1;
        private Label lblValue1;
        private MyNumericUpDown numValue2;
        private Label lblValue2;
        private IContainer components = null;

        public FrmValue2() {
            this.InitializeComponent();
        }

        private void Ok_Click(object sender, System.EventArgs e) {
            // The decimal-to-int cast truncates toward zero, so 3.9 becomes 3.
            this.iCs = (int)this.numValue1.Value;
            this.iFz = (int)this.numValue2.Value;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Keeps its default of 0 unless OK was pressed, so read it, and iFz, only after ShowDialog
        /// returns OK.
        /// </summary>
        public int iCs { get; set; }

        public int iFz { get; set; }
    }
}
