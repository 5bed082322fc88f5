namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmSfWindows : Form
    {
        private readonly object[] runArgs;
        private Label label1;
        private Label label2;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private Label label3;
        private Label label4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label10;
        private Label label11;
        private Label label12;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private MyTextBox myTextBox1;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private IContainer components = null;

        static FrmSfWindows()
        {
            obvozo.Startup();
        }

        public FrmSfWindows(object[] args)
        {
            this.runArgs = args;
            this.InitializeComponent();
        }

        private void FrmSfWindows_Shown(object sender, EventArgs e)
        {
            this.tNumEditBox1.Focus();
        }

        private void tNumEditBox1_Enter(object sender, EventArgs e)
        {
            this.tNumEditBox1.SelectAll();
        }
    
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label3 = new Label();
            this.label4 = new Label();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myTextBox1 = new MyTextBox();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.tNumEditBox1.SetBounds(140, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tNumEditBox1);
            this.label3.SetBounds(256, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.label4.SetBounds(322, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel1.Controls.Add(this.label4);
            this.label5.SetBounds(388, 4, 60, 23);
            this.label5.Text = "label5";
            this.myPanel1.Controls.Add(this.label5);
            this.label6.SetBounds(454, 4, 60, 23);
            this.label6.Text = "label6";
            this.myPanel1.Controls.Add(this.label6);
            this.label7.SetBounds(520, 4, 60, 23);
            this.label7.Text = "label7";
            this.myPanel1.Controls.Add(this.label7);
            this.label8.SetBounds(586, 4, 60, 23);
            this.label8.Text = "label8";
            this.myPanel1.Controls.Add(this.label8);
            this.label9.SetBounds(652, 4, 60, 23);
            this.label9.Text = "label9";
            this.myPanel1.Controls.Add(this.label9);
            this.label10.SetBounds(718, 4, 60, 23);
            this.label10.Text = "label10";
            this.myPanel1.Controls.Add(this.label10);
            this.label11.SetBounds(784, 4, 60, 23);
            this.label11.Text = "label11";
            this.myPanel1.Controls.Add(this.label11);
            this.label12.SetBounds(8, 30, 60, 23);
            this.label12.Text = "label12";
            this.myPanel1.Controls.Add(this.label12);
            this.myTextBox1.SetBounds(74, 30, 110, 23);
            this.myPanel1.Controls.Add(this.myTextBox1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 60;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "myButtonPelmenia2";
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia3.SetBounds(180, 4, 80, 23);
            this.myButtonPelmenia3.Text = "myButtonPelmenia3";
            this.myPanel2.Controls.Add(this.myButtonPelmenia3);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Shown += FrmSfWindows_Shown;
            this.tNumEditBox1.Enter += tNumEditBox1_Enter;
        }
    }
}
