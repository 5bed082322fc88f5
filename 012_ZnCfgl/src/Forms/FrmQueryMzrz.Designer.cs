using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmQueryMzrz
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.mydatetime1 = new valvalio.MyContral.Mydatetime05();
			this.label2 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label3 = new Label();
			this.textBox1 = new TextBox();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.label1 = new Label();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton4, this.toolStripButton2, this.toolStripButton3, this.toolStripButton1 });
			this.toolStripButton4.Text = "查询";
			this.toolStripButton4.Click += this.BtnQuery_Click;
			this.toolStripButton2.Text = "更新科室";
			this.toolStripButton2.Click += this.BtnUpdateKsys_Click;
			this.toolStripButton3.Text = "帮助";
			this.toolStripButton3.Click += this.BtnHelp_Click;
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.BtnClose_Click;
			this.mydatetime1.SetBounds(8, 4, 460, 30);
			this.label2.Text = "科室"; this.label2.SetBounds(476, 10, 36, 21); this.comboBox1.SetBounds(514, 7, 90, 21);
			this.label3.Text = "姓名"; this.label3.SetBounds(612, 10, 36, 21); this.textBox1.SetBounds(650, 7, 80, 21);
			this.checkBox1.Text = "初诊"; this.checkBox1.Checked = true; this.checkBox1.SetBounds(738, 8, 52, 22);
			this.checkBox2.Text = "复诊"; this.checkBox2.Checked = true; this.checkBox2.SetBounds(792, 8, 52, 22);
			this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime1, this.label2, this.comboBox1, this.label3, this.textBox1, this.checkBox1, this.checkBox2 });
			this.myPanel1.Dock = DockStyle.Top;
			this.myPanel1.Height = 38;
			this.label1.Dock = DockStyle.Bottom;
			this.flexGrid1.Dock = DockStyle.Fill;
			this.flexGrid1.AllowEditing = false;
			this._binding.ListChanged += this.Binding_ListChanged;
			this.Controls.AddRange(new Control[] { this.flexGrid1, this.label1, this.myPanel1, this.toolStrip1 });
			this.Text = "门诊日志";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
