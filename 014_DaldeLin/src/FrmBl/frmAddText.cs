/*
 * Small text entry dialog: the OK button copies the text box into RunStr and closes with OK, and
 * the other button just closes, which a modal caller sees as Cancel.
 */
using System;
using System.Windows.Forms;
namespace DaldeLin.FrmBl
{
    public partial class FrmAddText : Form
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _runStr;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private TextBox textBox1;
        private System.ComponentModel.IContainer components = null;
        public string RunStr { get => _runStr; set => _runStr = value; }

        public FrmAddText()
        {
            InitializeComponent();
        }

        private void FrmAddText_Load(object sender, EventArgs e)
        {
        }

        /// <summary>The typed text for the caller.</summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Set before DialogResult closes the form, so the caller can read it after ShowDialog.
            RunStr = textBox1.Text;
            DialogResult = DialogResult.OK;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
