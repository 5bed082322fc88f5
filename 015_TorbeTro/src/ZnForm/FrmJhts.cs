namespace TorbeTro.ZnForm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;

    public partial class FrmJhts : Form
    {
        private readonly string machineCode;
        private TextBox textBoxCode;
        private Label labelInfo;
        private Button button1;
        private Button button2;
        private Panel panel1;
        private IContainer components = null;

        /// <summary>
        /// Underscores are removed from the displayed code. For example, "AB_12_CD" becomes
        /// "AB12CD".
        /// </summary>
        public FrmJhts(string machineCode)
        {
            this.machineCode = machineCode.Replace("_", "");
            this.InitializeComponent();
        }

        /// <summary>
        /// Focus is set on Shown rather than Load, because controls cannot take focus before the
        /// form is visible.
        /// </summary>
        private void FrmJhts_Shown(object sender, EventArgs e)
        {
            this.button1.Focus();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Opens the activation page in the default browser through the shell.
        /// </summary>
        private void LinkActivate_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/Jhm.aspx");
        }

        static FrmJhts()
        {
            obvozo.Startup();
        }
    }
}
