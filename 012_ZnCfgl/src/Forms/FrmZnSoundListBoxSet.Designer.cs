using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmZnSoundListBoxSet
	{
		private void InitializeComponent()
		{
			this.textBox1 = new TextBox();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.textBox1.Text = this._strText;
			this.textBox1.Dock = DockStyle.Fill;
			this.myPanel1.Controls.Add(this.textBox1);
			this.myPanel1.Padding = new Padding(12);
			this.myPanel1.Dock = DockStyle.Fill;
			this.button1.Text = "确定";
			this.button1.SetBounds(150, 6, 75, 27);
			this.button1.Click += (s, e) => { this.StrText = this.textBox1.Text.Trim(); this.DialogResult = DialogResult.OK; };
			this.button2.Text = "取消";
			this.button2.SetBounds(232, 6, 75, 27);
			this.button2.Click += (s, e) => this.Close();
			this.myPanel2.Controls.AddRange(new Control[] { this.button1, this.button2 });
			this.myPanel2.Dock = DockStyle.Bottom;
			this.myPanel2.Height = 40;
			this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
			this.Text = "语音列表设置";
			this.ClientSize = new System.Drawing.Size(320, 96);
			this.StartPosition = FormStartPosition.CenterParent;
		}

		/// <summary>The phrase as entered.</summary>
		public string StrText { get; private set; } = "";
	}
}
