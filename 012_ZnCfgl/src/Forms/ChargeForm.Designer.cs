using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class ChargeForm
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.button2 = new System.Windows.Forms.Button();
			this.label1.Text = "应收金额";
			this.label1.SetBounds(16, 18, 70, 21);
			this.label2.Text = this._amount.ToString("0.00");
			this.label2.SetBounds(90, 18, 100, 21);
			this.label3.Text = "刷卡金额";
			this.label3.SetBounds(16, 50, 70, 21);
			this.numEditBox1.Text = this._amount.ToString("0.00");
			this.numEditBox1.SetBounds(90, 47, 100, 21);
			this.button1.Text = "确认收费";
			this.button1.SetBounds(60, 86, 80, 27);
			this.button1.Click += this.ChargeButton_Click;
			this.button2.Text = "取消";
			this.button2.SetBounds(150, 86, 75, 27);
			this.button2.Click += (s, e) => this.Close();
			this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.numEditBox1, this.button1, this.button2 });
			this.myPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(this.myPanel1);
			this.AcceptButton = this.button1;
			this.Text = "会员卡收费";
			this.ClientSize = new System.Drawing.Size(260, 130);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
