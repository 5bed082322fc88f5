using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class Frm会员充值消费查询_所有
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.panel1 = new Panel();
			this.myDateTime191 = new TorbeTro.MyControl.MyDateTime19();
			this.label1 = new Label();
			this.txtQuery = new BraraRen.MyContral.TTextBoxEx();
			this.label2 = new Label();
			this.comboBox1 = new ComboBox();
			this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label3 = new Label();
			this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton2, this.toolStripButton1 });
			this.toolStripButton2.Text = "导出";
			this.toolStripButton2.Click += (s, e) => { var dlg = new SaveFileDialog { Filter = "Excel|*.xls" }; if (dlg.ShowDialog() == DialogResult.OK) this.c1FlexGrid1.SaveExcel(dlg.FileName); };
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.btnClose_Click;
			this.myDateTime191.SetBounds(8, 4, 420, 28);
			this.myDateTime191.dateTimePicker1.Value = new System.DateTime(System.DateTime.Today.Year, 1, 1);
			this.label1.Text = "卡号/姓名";
			this.label1.SetBounds(434, 10, 66, 21);
			this.txtQuery.Text = this._strquery;
			this.txtQuery.SetBounds(502, 7, 100, 21);
			this.label2.Text = "类型";
			this.label2.SetBounds(608, 10, 36, 21);
			this.comboBox1.Items.AddRange(new object[] { "全部", "充值", "消费" });
			this.comboBox1.SelectedIndex = 0;
			this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox1.SetBounds(646, 7, 70, 21);
			this.btnQuery.Text = "查询";
			this.btnQuery.SetBounds(722, 5, 70, 25);
			this.btnQuery.Click += this.btnQuery_Click;
			this.panel1.Controls.AddRange(new Control[] { this.myDateTime191, this.label1, this.txtQuery, this.label2, this.comboBox1, this.btnQuery });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 36;
			this.label3.Dock = DockStyle.Bottom;
			this.c1FlexGrid1.Dock = DockStyle.Fill;
			this.c1FlexGrid1.AllowEditing = false;
			this.Controls.AddRange(new Control[] { this.c1FlexGrid1, this.label3, this.panel1, this.toolStrip1 });
			this.Text = "会员充值消费查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
