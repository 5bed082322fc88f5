using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class Frm会员卡充值
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.label4 = new Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label5 = new Label();
			this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
			this.label6 = new Label();
			this.myTextNumBox2 = new TorbeTro.MyControl.MyTextNumBox();
			this.label7 = new Label();
			this.txt消费金额 = new TextBox();
			this.label8 = new Label();
			this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.button1 = new Button();
			this.button2 = new Button();
			this.label1.Text = this._strTitle;
			this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 12f, System.Drawing.FontStyle.Bold);
			this.label1.SetBounds(16, 10, 260, 24);
			this.label4.Text = "会员卡号"; this.label5.Text = "姓名"; this.label6.Text = "余额"; this.label7.Text = "金额"; this.label8.Text = "付款方式";
			this.label4.SetBounds(16, 46, 64, 21); this.myTextBox1.SetBounds(84, 43, 120, 21); this.myButtonPelmenia1.SetBounds(208, 41, 66, 25);
			this.label5.SetBounds(16, 76, 64, 21); this.myTextBox2.SetBounds(84, 73, 120, 21);
			this.label6.SetBounds(16, 106, 64, 21); this.myTextNumBox2.SetBounds(84, 103, 120, 21);
			this.label7.SetBounds(16, 136, 64, 21); this.txt消费金额.SetBounds(84, 133, 120, 21);
			this.label8.SetBounds(16, 166, 64, 21); this.myComboBox1.SetBounds(84, 163, 120, 21);
			this.myButtonPelmenia1.Text = "读卡";
			this.myButtonPelmenia1.Click += this.ReadCard_Click;
			this.myTextBox1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.ReadCard_Click(s, e); };
			this.myTextBox2.ReadOnly = true;
			this.myTextNumBox2.ReadOnly = true;
			this.myComboBox1.Items.AddRange(new object[] { "现金", "微信", "支付宝", "银行卡" });
			this.myComboBox1.Text = "现金";
			this.button1.Text = "确定";
			this.button1.SetBounds(110, 200, 75, 27);
			this.button1.Click += this.Confirm_Click;
			this.button2.Text = "退出";
			this.button2.SetBounds(195, 200, 75, 27);
			this.button2.Click += this.btnColse_Click;
			this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.label4, this.myTextBox1, this.myButtonPelmenia1, this.label5, this.myTextBox2, this.label6, this.myTextNumBox2,
				this.label7, this.txt消费金额, this.label8, this.myComboBox1, this.button1, this.button2 });
			this.myPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(this.myPanel1);
			this.Text = this._strTitle;
			this.ClientSize = new System.Drawing.Size(290, 240);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
