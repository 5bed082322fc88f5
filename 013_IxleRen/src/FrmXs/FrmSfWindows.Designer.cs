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
    
        /// <summary>补缴 of an owing prescription (runArgs: its number, the patient, what it owes): the amount paid, above 0 and not
        /// above what is owed.</summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            decimal je;
            if (!decimal.TryParse(this.tNumEditBox1.Text.Trim(), out je) || je <= 0 || je > Convert.ToDecimal(this.runArgs[2]))
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("补缴金额须大于0，且不超过欠费金额！");
                return;
            }
            new IxleRen.YkClass.RcYf().PayArrears(this.runArgs[0].ToString(), je, this.myTextBox1.Text.Trim());
            this.DialogResult = DialogResult.OK;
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
            this.label1.SetBounds(16, 16, 70, 23);
            this.label1.Text = "处方号";
            this.label2.SetBounds(90, 16, 180, 23);
            this.label2.Text = this.runArgs[0] + "  " + this.runArgs[1];
            this.label3.SetBounds(16, 48, 70, 23);
            this.label3.Text = "欠费金额";
            this.label4.SetBounds(90, 48, 140, 23);
            this.label4.Text = Convert.ToDecimal(this.runArgs[2]).ToString("0.00");
            this.label5.SetBounds(16, 80, 70, 23);
            this.label5.Text = "补缴金额";
            this.tNumEditBox1.SetBounds(90, 78, 140, 23);
            this.tNumEditBox1.Text = this.label4.Text;
            this.label6.SetBounds(16, 112, 70, 23);
            this.label6.Text = "付款方式";
            this.myTextBox1.SetBounds(90, 110, 140, 23);
            this.myTextBox1.Text = "现金";
            this.myButtonPelmenia1.SetBounds(50, 150, 80, 28);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia2.SetBounds(150, 150, 80, 28);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = DialogResult.Cancel;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.tNumEditBox1, this.label6, this.myTextBox1, this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.Controls.Add(this.myPanel1);
            this.AcceptButton = this.myButtonPelmenia1;
            this.CancelButton = this.myButtonPelmenia2;
            this.ClientSize = new System.Drawing.Size(290, 195);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "欠费补缴";
            this.Shown += FrmSfWindows_Shown;
            this.tNumEditBox1.Enter += tNumEditBox1_Enter;
            this.myButtonPelmenia1.Click += OkButton_Click;
        }
    }
}
