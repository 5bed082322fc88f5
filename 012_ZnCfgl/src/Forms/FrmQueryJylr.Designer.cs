using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmQueryJylr
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.mydatetime1 = new valvalio.MyContral.Mydatetime02();
			this.label1 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label2 = new Label();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.flexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton2, this.toolStripButton1 });
			this.toolStripButton3.Text = "查询";
			this.toolStripButton3.Click += this.BtnQuery_Click;
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.BtnClose_Click;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.BtnHelp_Click;
			this.mydatetime1.SetBounds(8, 4, 460, 30);
			this.label1.Text = "类别";
			this.label1.SetBounds(476, 10, 36, 21);
			this.comboBox1.Items.AddRange(new object[] { "检验", "检查", "治疗", "全部" });
			this.comboBox1.Text = "检验";
			this.comboBox1.SetBounds(514, 7, 80, 21);
			this.label2.SetBounds(604, 10, 260, 21);
			this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime1, this.label1, this.comboBox1, this.label2 });
			this.myPanel1.Dock = DockStyle.Top;
			this.myPanel1.Height = 38;
			this.flexGrid1.Dock = DockStyle.Fill;
			this.flexGrid1.AllowEditing = false;
			this.flexGrid2.Dock = DockStyle.Fill;
			this.flexGrid2.AllowEditing = false;
			this.tabPage1.Text = "单据项目";
			this.tabPage1.Controls.Add(this.flexGrid2);
			this.tabControl1.TabPages.Add(this.tabPage1);
			this.tabControl1.Dock = DockStyle.Bottom;
			this.tabControl1.Height = 200;
			this._binding1.PositionChanged += this.Slip_Changed;
			this.Controls.AddRange(new Control[] { this.flexGrid1, this.tabControl1, this.myPanel1, this.toolStrip1 });
			this.Text = "检验单查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
