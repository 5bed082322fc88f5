using System.Windows.Forms;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class Frm门诊收入统计表
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dateRange1 = new Mydatetime05();
			this.mergeView1 = new BraraRen.MyContral.RowMergeView();
			this.panel2 = new TorbeTro.MyControl.MyPanel();
			this.dateRange1.SetBounds(8, 4, 460, 30);
			this.dateRange1.comboBox1.SelectedIndexChanged += this.OnDateChanged;
			this.button2.Text = "查询";
			this.button2.SetBounds(476, 6, 70, 25);
			this.button2.Click += this.Query_Click;
			this.button1.Text = "退出";
			this.button1.SetBounds(550, 6, 70, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateRange1, this.button2, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.mergeView1.Dock = DockStyle.Fill;
			this.mergeView1.ReadOnly = true;
			this.mergeView1.AllowUserToAddRows = false;
			this.mergeView1.Scroll += this.mergeView1_Scroll;
			this.Controls.AddRange(new Control[] { this.mergeView1, this.panel1 });
			this.Text = "门诊收入统计表";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
