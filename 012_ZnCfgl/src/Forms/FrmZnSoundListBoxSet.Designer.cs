using System.ComponentModel;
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
			this.textBox1.SetBounds(8, 8, 110, 21);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel2, this.myPanel1, this.textBox1 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
			this.Text = "语音列表设置";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
