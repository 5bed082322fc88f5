using System.Windows.Forms;

namespace ZnCfgl.FrmMzZySy
{
	partial class Frm门诊注射输液管理
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.dateTime1 = new valvalio.MyContral.Mydatetime01();
			this.label1 = new Label();
			this.textBox1 = new TextBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.splitContainer1 = new SplitContainer();
			this.grid1 = new TorbeTro.MyControl.MyDataGridView();
			this.label2 = new Label();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
			this.toolStripButton1.Text = "刷新";
			this.toolStripButton1.Click += this.Refresh_Click;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.Help_Click;
			this.toolStripButton3.Text = "退出";
			this.toolStripButton3.Click += this.Close_Click;
			this.dateTime1.SetBounds(8, 4, 400, 28);
			this.label1.Text = "姓名";
			this.label1.SetBounds(414, 10, 36, 21);
			this.textBox1.SetBounds(452, 7, 90, 21);
			this.radioButton1.Text = "全部"; this.radioButton1.Checked = true; this.radioButton1.SetBounds(550, 8, 52, 22);
			this.radioButton2.Text = "注射"; this.radioButton2.SetBounds(604, 8, 52, 22);
			this.radioButton3.Text = "输液"; this.radioButton3.SetBounds(658, 8, 52, 22);
			this.button1.Text = "查询";
			this.button1.SetBounds(716, 5, 70, 25);
			this.button1.Click += (s, e) => this.LoadData(this.textBox1.Text.Trim());
			this.panel1.Controls.AddRange(new Control[] { this.dateTime1, this.label1, this.textBox1, this.radioButton1, this.radioButton2, this.radioButton3, this.button1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 36;
			this.grid1.Dock = DockStyle.Fill;
			this.grid1.ReadOnly = true;
			this.grid1.AllowUserToAddRows = false;
			this.grid1.CellClick += this.grid1_CellClick;
			this.label2.Dock = DockStyle.Fill;
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Size = new System.Drawing.Size(900, 540);
			this.splitContainer1.SplitterDistance = 420;
			this.splitContainer1.Panel1.Controls.Add(this.grid1);
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.panel1, this.toolStrip1 });
			this.Text = "门诊注射输液管理";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
