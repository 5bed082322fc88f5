namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using valvalio.MyContral;
    using valvalio.MyClass;

    public partial class FrmSqSwdjbE1 : Form
    {
        private MyTextBox textBox1;
        private TorbeTro.MyControl.MyPanel panel1;
        private Label label1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private MyCommon common;
        private MyTextBox textBox2;
        private IContainer components;

        /// <summary>
        /// Row this dialog reads from; set it before the form is shown, since the constructor never
        /// fills it.
        /// </summary>
        public DataRow SourceRow { get; set; }
        
        public FrmSqSwdjbE1()
        {
            // Created before InitializeComponent so that designer-wired handlers never find it
            // null.
            this.common = new MyCommon();
            this.InitializeComponent();
        }
    }
}
