namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Windows.Forms;
    using valvalio.MyContral;

    public partial class FrmJmDwipBrow : Form
    {
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TextBox textBox1;
        private IContainer components;

        /// <summary>
        /// This form holds only designer controls and builds no helpers.
        /// </summary>
        public FrmJmDwipBrow()
        {
            this.InitializeComponent();
        }
    }
}
