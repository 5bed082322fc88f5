using System.Windows.Forms;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class OutpatientQueryForm
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.dateRange1 = new Mydatetime05();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.label1 = new Label();
			this.grid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.dateRange1.SetBounds(8, 4, 460, 30);
			this.radioButton1.Text = "按日期";
			this.radioButton1.Checked = true;
			this.radioButton1.SetBounds(476, 8, 70, 22);
			this.radioButton2.Text = "按科室";
			this.radioButton2.SetBounds(548, 8, 70, 22);
			this.radioButton1.CheckedChanged += this.OnOptionChanged;
			this.button2.Text = "查询";
			this.button2.SetBounds(624, 6, 70, 25);
			this.button2.Click += this.Query_Click;
			this.button3.Text = "导出";
			this.button3.SetBounds(698, 6, 70, 25);
			this.button3.Click += (s, e) => { var dlg = new SaveFileDialog { Filter = "Excel|*.xls" }; if (dlg.ShowDialog() == DialogResult.OK) this.grid1.SaveExcel(dlg.FileName); };
			this.button1.Text = "退出";
			this.button1.SetBounds(772, 6, 70, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateRange1, this.radioButton1, this.radioButton2, this.button2, this.button3, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.label1.Dock = DockStyle.Bottom;
			this.grid1.Dock = DockStyle.Fill;
			this.grid1.AllowEditing = false;
			this.Controls.AddRange(new Control[] { this.grid1, this.label1, this.panel1 });
			this.Text = "门诊收入查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
