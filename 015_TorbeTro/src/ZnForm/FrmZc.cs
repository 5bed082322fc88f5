namespace TorbeTro.ZnForm
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmZc : Form
    {
        private string registerCode;
        private TextBox textBox1;
        private Button button1;
        private Button button2;
        private Label label1;
        private Label label2;
        private TextBox textBox2;
        private Button button3;
        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private TextBox textBoxMachineCode;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Starts empty, so a form closed without registering leaves no result.
        /// </summary>
        private string resultText = "";
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because textBoxMachineCode is null until then.
        /// </summary>
        public FrmZc(string machineCode)
        {
            this.InitializeComponent();
            this.textBoxMachineCode.Text = machineCode;
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        static FrmZc()
        {
            obvozo.Startup();
        }
    }
}
