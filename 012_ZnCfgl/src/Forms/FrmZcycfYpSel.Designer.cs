using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmZcycfYpSel
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
			this.toolStripButton1.Text = "确定";
			this.toolStripButton1.Click += this.Ok_Click;
			this.toolStripButton2.Text = "取消";
			this.toolStripButton2.Click += (s, e) => this.Close();
			this.flexGrid1.Dock = DockStyle.Fill;
			this.Controls.AddRange(new Control[] { this.flexGrid1, this.toolStrip1 });
			this.Text = "中成药选择（勾选后确定）";
			this.ClientSize = new System.Drawing.Size(520, 420);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
