using System.Windows.Forms;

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
			this.myButtonPelmenia2.Text = "新增";
			this.myButtonPelmenia2.SetBounds(8, 6, 75, 27);
			this.myButtonPelmenia2.Click += this.Add_Click;
			this.myButtonPelmenia3.Text = "修改";
			this.myButtonPelmenia3.SetBounds(88, 6, 75, 27);
			this.myButtonPelmenia3.Click += (s, e) => this.FyCodeEditNameClick(s, new DataGridViewCellEventArgs(0, 0));
			this.myButtonPelmenia4.Text = "删除";
			this.myButtonPelmenia4.SetBounds(168, 6, 75, 27);
			this.myButtonPelmenia4.Click += this.Delete_Click;
			this.myButtonPelmenia1.Text = "退出";
			this.myButtonPelmenia1.SetBounds(248, 6, 75, 27);
			this.myButtonPelmenia1.Click += this.MyButtonPelmenia11_Click;
			this.myPanel1.Controls.AddRange(new Control[] { this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia4, this.myButtonPelmenia1 });
			this.myPanel1.Dock = DockStyle.Top;
			this.myPanel1.Height = 40;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.CellContentClick += this.dataGridView1_CellContentClick;
			this.Controls.AddRange(new Control[] { this.dataGridView1, this.myPanel1 });
			this.Text = "费用套餐设置";
			this.ClientSize = new System.Drawing.Size(560, 360);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
