using System.Windows.Forms;

namespace ZnCfgl.FrmQuery
{
	partial class FrmQtYpQuery
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1 = new Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.dateTime1 = new TorbeTro.MyControl.MyDateTimeTb();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.splitContainer1 = new SplitContainer();
			this.grid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.grid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.dateTime1.SetBounds(8, 6, 150, 26);
			this.label1.Text = "药名";
			this.label1.SetBounds(166, 10, 36, 21);
			this.textBox1.SetBounds(204, 7, 120, 21);
			this.radioButton1.Text = "已收费"; this.radioButton1.Checked = true; this.radioButton1.SetBounds(332, 8, 66, 22);
			this.radioButton2.Text = "全部"; this.radioButton2.SetBounds(400, 8, 56, 22);
			this.button3.Text = "查询";
			this.button3.SetBounds(462, 6, 70, 25);
			this.button3.Click += this.Query_Click;
			this.button1.Text = "退出";
			this.button1.SetBounds(536, 6, 70, 25);
			this.button1.Click += this.Close_Click;
			this.panel1.Controls.AddRange(new Control[] { this.dateTime1, this.label1, this.textBox1, this.radioButton1, this.radioButton2, this.button3, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 38;
			this.grid1.Dock = this.grid2.Dock = DockStyle.Fill;
			this.grid1.AllowEditing = this.grid2.AllowEditing = false;
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.grid1);
			this.splitContainer1.Panel2.Controls.Add(this.grid2);
			this.bindingSource1.PositionChanged += this.Drug_Changed;
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.panel1 });
			this.Text = "药品查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
