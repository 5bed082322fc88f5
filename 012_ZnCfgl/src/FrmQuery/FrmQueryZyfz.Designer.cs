using System.Windows.Forms;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class FrmQueryZyfz
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dateRange1 = new Mydatetime05();
			this.label1 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.checkBox1 = new CheckBox();
			this.grid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.panel4 = new TorbeTro.MyControl.MyPanel();
			this.dateRange1.SetBounds(8, 4, 460, 30);
			this.label1.Text = "科室";
			this.label1.SetBounds(476, 10, 36, 21);
			this.comboBox1.SetBounds(514, 7, 90, 21);
			this.checkBox1.Text = "汇总";
			this.checkBox1.SetBounds(610, 8, 60, 22);
			this.button2.Text = "查询";
			this.button2.SetBounds(674, 6, 60, 25);
			this.button2.Click += this.Query_Click;
			this.button3.Text = "帮助";
			this.button3.SetBounds(738, 6, 60, 25);
			this.button3.Click += this.Help_Click;
			this.button1.Text = "退出";
			this.button1.SetBounds(802, 6, 60, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateRange1, this.label1, this.comboBox1, this.checkBox1, this.button2, this.button3, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.grid1.Dock = DockStyle.Fill;
			this.grid1.AllowEditing = false;
			this.Controls.AddRange(new Control[] { this.grid1, this.panel1 });
			this.Text = "住院费用查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
