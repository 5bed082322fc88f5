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
        private MyPanel myPanel1;
        private TNumEditBox tNumEditBox1;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia1;
        private Label label3;
        private Label label4;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia2;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private MyPanel myPanel2;
        private Label label10;
        private Label label11;
        private Label label12;
        private valvalio.MyContral.MyButtonPelmenia myButtonPelmenia3;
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
    }
}
