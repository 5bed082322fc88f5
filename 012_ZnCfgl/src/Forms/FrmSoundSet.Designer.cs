using valvalio.MyClass;
using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;

namespace ZnCfgl.Forms
{
	partial class FrmSoundSet
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new Label();
			this.textBox2 = new TorbeTro.MyControl.MyTextBox();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.textBox3 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.trackBar1 = new TrackBar();
			this.trackBar2 = new TrackBar();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.label7.AutoSize = true;
			this.label8.AutoSize = true;
			this.label9.AutoSize = true;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 98;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel2, this.myPanel1 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.textBox1.SetBounds(84, 8, 110, 21);
			this.label2.SetBounds(200, 8, 70, 21);
			this.textBox2.SetBounds(276, 8, 110, 21);
			this.button1.SetBounds(392, 8, 75, 25);
			this.button2.SetBounds(473, 8, 75, 25);
			this.button3.SetBounds(554, 8, 75, 25);
			this.button4.SetBounds(635, 8, 75, 25);
			this.textBox3.SetBounds(8, 38, 110, 21);
			this.label3.SetBounds(124, 38, 70, 21);
			this.label4.SetBounds(200, 38, 70, 21);
			this.label5.SetBounds(276, 38, 70, 21);
			this.label6.SetBounds(352, 38, 70, 21);
			this.label7.SetBounds(428, 38, 70, 21);
			this.label8.SetBounds(504, 38, 70, 21);
			this.label9.SetBounds(580, 38, 70, 21);
			this.trackBar1.SetBounds(656, 38, 120, 25);
			this.trackBar2.SetBounds(8, 68, 120, 25);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox1, this.label2, this.textBox2, this.button1, this.button2, this.button3, this.button4, this.textBox3, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.trackBar1, this.trackBar2 });
			this.Text = "语音设置";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
