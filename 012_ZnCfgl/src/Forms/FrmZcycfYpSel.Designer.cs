using Configuration.Models;
using TorbeTro;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmZcycfYpSel
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.toolStrip1 });
			this.Text = "中成药选择";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
