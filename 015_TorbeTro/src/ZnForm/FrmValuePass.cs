namespace TorbeTro.ZnForm
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmValuePass : Form
    {
        private Panel panel1;
        private Label label1;
        private Label label2;
        private MyTextBox textBox1;
        private MyTextBox textBox2;
        private Label label3;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private IContainer components = null;

        public FrmValuePass()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The second box gets focus, because it is the one the user edits.
        /// </summary>
        private void FrmValuePass_Shown(object sender, EventArgs e)
        {
            this.textBox2.Focus();
        }

        /// <summary>
        /// This runs once, before the first FrmValuePass is created.
        /// </summary>
        static FrmValuePass()
        {
            obvozo.Startup();
        }
    }
}
