using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class Frm儿童剂量计算公式管理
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
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton3, this.toolStripButton2 });
			this.toolStripButton1.Text = "刷新";
			this.toolStripButton1.Click += this.RefreshButton_Click;
			this.toolStripButton4.Text = "新增";
			this.toolStripButton4.Click += (s, e) => this.EditFormula("新增");
			this.toolStripButton5.Text = "修改";
			this.toolStripButton5.Click += (s, e) => this.EditFormula("修改");
			this.toolStripButton6.Text = "删除";
			this.toolStripButton6.Click += this.DeleteButton_Click;
			this.toolStripButton3.Text = "帮助";
			this.toolStripButton3.Click += this.HelpButton_Click;
			this.toolStripButton2.Text = "退出";
			this.toolStripButton2.Click += this.CloseButton_Click;
			this.flexGrid1.Dock = DockStyle.Fill;
			this.flexGrid1.AllowEditing = false;
			this.flexGrid1.DoubleClick += (s, e) => this.EditFormula("修改");
			this.Controls.AddRange(new Control[] { this.flexGrid1, this.toolStrip1 });
			this.Load += this.RefreshButton_Click;
			this.Text = "儿童剂量计算公式管理";
			this.ClientSize = new System.Drawing.Size(640, 420);
		}
	}
}
