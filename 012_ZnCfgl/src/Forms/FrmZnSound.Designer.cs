using System.ComponentModel;
using System.Windows.Forms;
using SpeechLib;

namespace ZnCfgl.Forms
{
	partial class FrmZnSound
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.trackBar1 = new TrackBar();
			this.trackBar2 = new TrackBar();
			this.button1 = new Button();
			this.button2 = new Button();
			this.listBox1 = new ListBox();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.listBox2 = new ListBox();
			this.button3 = new Button();
			this.button4 = new Button();
			this.button5 = new Button();
			this.listBox3 = new ListBox();
			this.buttonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.tabControl1 = new BraraRen.MyContral.MyTabControl();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.buttonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button6 = new Button();
			this.tabControl1.TabPages.Add(this.tabPage1);
			this.tabControl1.TabPages.Add(this.tabPage2);
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.listBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.listBox2.Height = 160;
			this.listBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.listBox3.Height = 160;
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControl1.Height = 160;
			this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 68;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.listBox1, this.listBox2, this.listBox3, this.tabControl1, this.myPanel2, this.myPanel1 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.label2.SetBounds(84, 8, 70, 21);
			this.label3.SetBounds(160, 8, 70, 21);
			this.label4.SetBounds(236, 8, 70, 21);
			this.label5.SetBounds(312, 8, 70, 21);
			this.label6.SetBounds(388, 8, 70, 21);
			this.trackBar1.SetBounds(464, 8, 120, 25);
			this.trackBar2.SetBounds(590, 8, 120, 25);
			this.button1.SetBounds(8, 38, 75, 25);
			this.button2.SetBounds(89, 38, 75, 25);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.trackBar1, this.trackBar2, this.button1, this.button2 });
			this.button3.SetBounds(8, 8, 75, 25);
			this.button4.SetBounds(89, 8, 75, 25);
			this.button5.SetBounds(170, 8, 75, 25);
			this.buttonPelmenia1.SetBounds(251, 8, 75, 25);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.button3, this.button4, this.button5, this.buttonPelmenia1 });
			this.buttonPelmenia2.SetBounds(8, 8, 75, 25);
			this.button6.SetBounds(89, 8, 75, 25);
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.buttonPelmenia2, this.button6 });
			this.Text = "语音";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
