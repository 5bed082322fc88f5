using System.Windows.Forms;
using System.Data;
using BraraRen.MyContral;
using TorbeTro.MyControl;

namespace ZnCfgl.Forms
{
	partial class FzForm
	{
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.label1.AutoSize = true;
			this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.SetBounds(8, 8, 110, 21);
			this.label1.SetBounds(124, 8, 70, 21);
			this.myButtonPelmenia1.SetBounds(200, 8, 75, 25);
			this.myButtonPelmenia2.SetBounds(281, 8, 75, 25);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid1, this.myPanel2, this.myPanel1, this.textBox1, this.label1, this.myButtonPelmenia1, this.myButtonPelmenia2 });
			this.myButtonPelmenia3.SetBounds(8, 8, 75, 25);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia3 });
			this.myButtonPelmenia4.SetBounds(8, 8, 75, 25);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia4 });
			this.Text = "处方模板";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
