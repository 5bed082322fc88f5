using System.Windows.Forms;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class FrmQueryAj
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dateRange1 = new Mydatetime05();
			this.tabControl1 = new BraraRen.MyContral.MyTabControl();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.tabPage3 = new TabPage();
			this.tabPage4 = new TabPage();
			this.mergeView1 = new BraraRen.MyContral.RowMergeView();
			this.mergeView2 = new BraraRen.MyContral.RowMergeView();
			this.mergeView3 = new BraraRen.MyContral.RowMergeView();
			this.grid1 = new BraraRen.MyContral.MyDataGridView();
			this.label1 = new Label();
			this.dateRange1.SetBounds(8, 4, 460, 30);
			this.button2.Text = "查询";
			this.button2.SetBounds(476, 6, 70, 25);
			this.button2.Click += this.Query_Click;
			this.button1.Text = "退出";
			this.button1.SetBounds(550, 6, 70, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateRange1, this.button2, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.tabPage1.Text = "按项目";
			this.tabPage2.Text = "按科室";
			this.tabPage3.Text = "按医生";
			this.tabPage4.Text = "明细";
			this.tabPage1.Controls.Add(this.mergeView1);
			this.tabPage2.Controls.Add(this.mergeView2);
			this.tabPage3.Controls.Add(this.mergeView3);
			this.tabPage4.Controls.Add(this.grid1);
			foreach (DataGridView g in new DataGridView[] { this.mergeView1, this.mergeView2, this.mergeView3, this.grid1 })
			{
				g.Dock = DockStyle.Fill;
				g.ReadOnly = true;
				g.AllowUserToAddRows = false;
			}
			this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4 });
			this.tabControl1.Dock = DockStyle.Fill;
			this.label1.Dock = DockStyle.Bottom;
			this.Controls.AddRange(new Control[] { this.tabControl1, this.label1, this.panel1 });
			this.Text = "按检查查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
