using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmQueryFzZwgl
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripButton6 = new ToolStripButton();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.mydatetime1 = new valvalio.MyContral.Mydatetime01();
			this.label1 = new Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new Label();
			this.tabControl1 = new BraraRen.MyContral.MyTabControl();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.flexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton6, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripDropDownButton1, this.toolStripButton5, this.toolStripButton4 });
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
			this.toolStripButton6.Text = "查询";
			this.toolStripButton6.Click += this.BtnQuery_Click;
			this.toolStripButton1.Text = "执行";
			this.toolStripButton1.Click += this.BtnExecute_Click;
			this.toolStripButton2.Text = "全选";
			this.toolStripButton2.Click += this.BtnSelectAll_Click;
			this.toolStripButton3.Text = "全不选";
			this.toolStripButton3.Click += this.BtnSelectNone_Click;
			this.toolStripDropDownButton1.Text = "导出";
			this.toolStripMenuItem1.Text = "未执行";
			this.toolStripMenuItem1.Click += this.BtnGrid1_Click;
			this.toolStripMenuItem2.Text = "已执行";
			this.toolStripMenuItem2.Click += this.BtnGrid2_Click;
			this.toolStripButton5.Text = "帮助";
			this.toolStripButton5.Click += this.BtnHelp_Click;
			this.toolStripButton4.Text = "退出";
			this.toolStripButton4.Click += this.BtnClose_Click;
			this.mydatetime1.SetBounds(8, 4, 460, 30);
			this.label1.Text = "姓名";
			this.label1.SetBounds(476, 10, 36, 21);
			this.textBox1.SetBounds(514, 7, 100, 21);
			this.label2.SetBounds(624, 10, 200, 21);
			this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime1, this.label1, this.textBox1, this.label2 });
			this.myPanel1.Dock = DockStyle.Top;
			this.myPanel1.Height = 38;
			this.flexGrid1.Dock = this.flexGrid2.Dock = DockStyle.Fill;
			this.flexGrid2.AllowEditing = false;
			this.tabPage1.Text = "未执行";
			this.tabPage2.Text = "已执行";
			this.tabPage1.Controls.Add(this.flexGrid1);
			this.tabPage2.Controls.Add(this.flexGrid2);
			this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2 });
			this.tabControl1.Dock = DockStyle.Fill;
			this._binding1.ListChanged += this.Binding1_ListChanged;
			this._binding2.ListChanged += this.Binding2_ListChanged;
			this.Controls.AddRange(new Control[] { this.tabControl1, this.myPanel1, this.toolStrip1 });
			this.Text = "辅助检查执行查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
