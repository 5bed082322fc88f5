using System;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class Frm背景设置 : Form
    {
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        /// <summary>
        /// Starts empty rather than null so string work on it needs no null check.
        /// </summary>
        private string cont = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Background settings dialog; the caller shows it and it closes itself.
        /// </summary>
        public Frm背景设置()
        {
            InitializeComponent();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Cancel just closes the dialog; only the other buttons apply changes.
            Close();
        }
    }
}
