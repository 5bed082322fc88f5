namespace TorbeTro.ZnForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;

    public partial class FrmAbout : Form
    {
        private PictureBox pictureBox1;
        private TextBox textBox1;
        private Panel panel1;
        private Button button1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Panel panel2;
        private Label label9;
        private Label label10;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private TextBox textBox6;
        private TextBox textBox7;
        private PictureBox pictureBox2;
        private Button button2;
        private string softName = "";
        private TextBox textBox8;
        private Label label11;
        private IContainer components = null;

        /// <summary>
        /// softName is stored before InitializeComponent, so the load logic can show it.
        /// </summary>
        public FrmAbout(string softName)
        {
            this.softName = softName;
            this.InitializeComponent();
        }

        /// <summary>
        /// Hovering turns a link red. Another handler is expected to restore the colour.
        /// </summary>
        private void Link_MouseEnter(object sender, EventArgs e)
        {
            this.SetLinkColor(sender, Color.Red);
        }

        /// <summary>
        /// The site is opened through ZnGeneral, so the address is kept in one place.
        /// </summary>
        private void LinkWeb_Click(object sender, EventArgs e)
        {
            ZnGeneral.OpenZnWeb();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This runs once, before the first About dialog is created.
        /// </summary>
        static FrmAbout()
        {
            obvozo.Startup();
        }
    }
}
