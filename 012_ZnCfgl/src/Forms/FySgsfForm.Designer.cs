using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FySgsfForm
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1.SetBounds(16, 16, 280, 21);
			this.label2.Text = "数量";
			this.label2.SetBounds(16, 48, 40, 21);
			this.tNumEditBox1.SetBounds(60, 45, 80, 21);
			this.label3.SetBounds(146, 48, 150, 21);
			this.button1.Text = "确定";
			this.button1.SetBounds(130, 84, 75, 27);
			this.button1.Click += this.Ok_Click;
			this.button2.Text = "取消";
			this.button2.SetBounds(215, 84, 75, 27);
			this.button2.Click += (s, e) => this.Close();
			this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.label2, this.tNumEditBox1, this.label3, this.button1, this.button2 });
			this.myPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(this.myPanel1);
			this.AcceptButton = this.button1;
			this.Text = "手工收费";
			this.ClientSize = new System.Drawing.Size(310, 126);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
