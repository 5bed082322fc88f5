namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmTcAdd : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] runStrA;
        private MyPanel myPanel1;
        private Label label1;
        private MyComboBox myComboBox1;
        private MyTextBox myTextBox1;
        private Label label2;
        private MyTextBox myTextBox2;
        private Label label3;
        private MyPanel myPanel2;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia1;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia2;

        public string[] RunStrA
        {
            get
            {
                return this.runStrA;
            }
            set
            {
                this.runStrA = value;
            }
        }

        private valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private IContainer components = null;

        static FrmTcAdd()
        {
            obvozo.Startup();
        }

        public FrmTcAdd()
        {
            this.InitializeComponent();
        }
    }
}
