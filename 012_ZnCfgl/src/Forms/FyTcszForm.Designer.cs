using System;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using System.Data;

namespace ZnCfgl.Forms
{
	partial class FyTcszForm
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView1, this.myPanel2, this.myPanel1 });
			this.myButtonPelmenia1.SetBounds(8, 8, 75, 25);
			this.myButtonPelmenia2.SetBounds(89, 8, 75, 25);
			this.myButtonPelmenia3.SetBounds(170, 8, 75, 25);
			this.myButtonPelmenia4.SetBounds(251, 8, 75, 25);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia4 });
			this.myButtonPelmenia5.SetBounds(8, 8, 75, 25);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia5 });
			this.dataGridView1.CellContentClick += this.dataGridView1_CellContentClick;
			this.myButtonPelmenia1.Click += this.MyButtonPelmenia11_Click;
			this.Text = "费用套餐设置";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
