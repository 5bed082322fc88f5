using System.Windows.Forms;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class Frm医生收入统计表
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dateRange1 = new Mydatetime05();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.mergeView1 = new BraraRen.MyContral.RowMergeView();
			this.dateRange1.SetBounds(8, 4, 460, 30);
			this.radioButton1.Text = "已收费";
			this.radioButton1.Checked = true;
			this.radioButton1.SetBounds(476, 8, 70, 22);
			this.radioButton2.Text = "全部";
			this.radioButton2.SetBounds(548, 8, 60, 22);
			this.radioButton1.CheckedChanged += this.OnOptionChanged;
			this.button2.Text = "查询";
			this.button2.SetBounds(612, 6, 70, 25);
			this.button2.Click += this.Query_Click;
			this.button1.Text = "退出";
			this.button1.SetBounds(686, 6, 70, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateRange1, this.radioButton1, this.radioButton2, this.button2, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.mergeView1.Dock = DockStyle.Fill;
			this.mergeView1.ReadOnly = true;
			this.mergeView1.AllowUserToAddRows = false;
			this.mergeView1.Scroll += this.mergeView1_Scroll;
			this.Controls.AddRange(new Control[] { this.mergeView1, this.panel1 });
			this.Text = "医生收入统计表";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
