using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;
using valvalio.MyClass;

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
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.button1.SetBounds(84, 8, 75, 25);
			this.button2.SetBounds(165, 8, 75, 25);
			this.tNumEditBox1.SetBounds(246, 8, 80, 21);
			this.label2.SetBounds(332, 8, 70, 21);
			this.label3.SetBounds(408, 8, 70, 21);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.button1, this.button2, this.tNumEditBox1, this.label2, this.label3 });
			this.Text = "手工收费";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
