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
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private MyComboBox myComboBox1;
        private MyTextBox myTextBox1;
        private Label label2;
        private MyTextBox myTextBox2;
        private Label label3;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;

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
    
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.myComboBox1 = new MyComboBox();
            this.myTextBox1 = new MyTextBox();
            this.label2 = new Label();
            this.myTextBox2 = new MyTextBox();
            this.label3 = new Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myComboBox1.SetBounds(74, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.myTextBox1.SetBounds(190, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myTextBox1);
            this.label2.SetBounds(306, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.myTextBox2.SetBounds(372, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myTextBox2);
            this.label3.SetBounds(488, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "myButtonPelmenia2";
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
        }
    }
}
