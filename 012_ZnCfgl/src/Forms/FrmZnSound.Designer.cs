using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmZnSound
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.buttonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.buttonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1.Text = "呼叫用语（{0} 为病人姓名）";
			this.label1.SetBounds(12, 10, 300, 21);
			this.listBox1.SetBounds(12, 34, 300, 150);
			this.button1.Text = "新增"; this.button1.SetBounds(320, 34, 70, 25); this.button1.Click += (s, e) => this.EditItem(-1);
			this.button2.Text = "修改"; this.button2.SetBounds(320, 64, 70, 25); this.button2.Click += (s, e) => this.EditItem(this.listBox1.SelectedIndex);
			this.button3.Text = "删除"; this.button3.SetBounds(320, 94, 70, 25);
			this.button3.Click += (s, e) => { if (this.listBox1.SelectedIndex >= 0) this.listBox1.Items.RemoveAt(this.listBox1.SelectedIndex); };
			this.button4.Text = "试听"; this.button4.SetBounds(320, 124, 70, 25); this.button4.Click += this.Listen_Click;
			this.label2.Text = "语速"; this.label2.SetBounds(12, 198, 40, 21); this.trackBar1.SetBounds(56, 192, 256, 40);
			this.label3.Text = "音量"; this.label3.SetBounds(12, 238, 40, 21); this.trackBar2.SetBounds(56, 232, 256, 40);
			this.trackBar1.Minimum = -10; this.trackBar1.Maximum = 10;
			this.trackBar2.Minimum = 0; this.trackBar2.Maximum = 100; this.trackBar2.TickFrequency = 10;
			this.buttonPelmenia1.Text = "保存"; this.buttonPelmenia1.SetBounds(232, 280, 75, 27); this.buttonPelmenia1.Click += this.Save_Click;
			this.buttonPelmenia2.Text = "关闭"; this.buttonPelmenia2.SetBounds(315, 280, 75, 27); this.buttonPelmenia2.Click += (s, e) => this.Close();
			this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.listBox1, this.button1, this.button2, this.button3, this.button4, this.label2, this.trackBar1,
				this.label3, this.trackBar2, this.buttonPelmenia1, this.buttonPelmenia2 });
			this.myPanel1.Dock = DockStyle.Fill;
			this.Controls.Add(this.myPanel1);
			this.Text = "语音";
			this.ClientSize = new System.Drawing.Size(404, 318);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
