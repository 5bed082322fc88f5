using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class FrmDrdainfo
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
			this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myDataGridView1, this.myPanel2, this.myPanel1 });
			this.myButtonPelmenia1.SetBounds(8, 8, 75, 25);
			this.myButtonPelmenia2.SetBounds(89, 8, 75, 25);
			this.radioButton1.SetBounds(170, 8, 90, 21);
			this.radioButton2.SetBounds(266, 8, 90, 21);
			this.radioButton3.SetBounds(362, 8, 90, 21);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2, this.radioButton1, this.radioButton2, this.radioButton3 });
			this.Text = "导入档案";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
