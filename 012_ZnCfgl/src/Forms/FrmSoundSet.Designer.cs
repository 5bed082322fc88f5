using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmSoundSet
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox2 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.label5 = new System.Windows.Forms.Label();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1.Text = "呼叫内容"; this.label2.Text = "呼叫次数"; this.label3.Text = "语速"; this.label4.Text = "音量";
			this.label1.SetBounds(16, 18, 60, 21); this.textBox1.SetBounds(80, 15, 280, 21);
			this.label2.SetBounds(16, 48, 60, 21); this.textBox2.SetBounds(80, 45, 50, 21);
			this.label3.SetBounds(16, 82, 60, 21); this.trackBar1.SetBounds(80, 76, 280, 40);
			this.label4.SetBounds(16, 126, 60, 21); this.trackBar2.SetBounds(80, 120, 280, 40);
			this.label5.SetBounds(16, 166, 344, 21);
			this.trackBar1.Minimum = -10; this.trackBar1.Maximum = 10;
			this.trackBar2.Minimum = 0; this.trackBar2.Maximum = 100; this.trackBar2.TickFrequency = 10;
			this.button1.Text = "呼叫"; this.button1.SetBounds(110, 196, 75, 27); this.button1.Click += this.Speak_Click;
			this.button2.Text = "保存设置"; this.button2.SetBounds(195, 196, 75, 27); this.button2.Click += this.Save_Click;
			this.button3.Text = "关闭"; this.button3.SetBounds(280, 196, 75, 27); this.button3.Click += (s, e) => this.Close();
			this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2, this.textBox2, this.label3, this.trackBar1, this.label4, this.trackBar2,
				this.label5, this.button1, this.button2, this.button3 });
			this.myPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(this.myPanel1);
			this.Text = "语音设置";
			this.ClientSize = new System.Drawing.Size(380, 236);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
