using System.Windows.Forms;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class Frm住院收入统计表
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dateRange1 = new Mydatetime05();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.grid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.dateRange1.SetBounds(8, 4, 460, 30);
			this.checkBox1.Text = "按科室";
			this.checkBox1.SetBounds(476, 8, 70, 22);
			this.checkBox2.Text = "按医生";
			this.checkBox2.SetBounds(548, 8, 70, 22);
			this.checkBox1.CheckedChanged += this.OnOptionChanged;
			this.button2.Text = "查询";
			this.button2.SetBounds(624, 6, 70, 25);
			this.button2.Click += this.Query_Click;
			this.button1.Text = "退出";
			this.button1.SetBounds(698, 6, 70, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateRange1, this.checkBox1, this.checkBox2, this.button2, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.grid1.Dock = DockStyle.Fill;
			this.grid1.AllowEditing = false;
			this.Controls.AddRange(new Control[] { this.grid1, this.panel1 });
			this.Text = "住院收入统计表";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
