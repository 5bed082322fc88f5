using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	public partial class FrmZZquery
	{
		private IContainer components = null;

		private void InitializeQueryUi()
		{
			this.imageList = new ImageList();
			this.treeView = new TreeView();
			this.splitContainer = new SplitContainer();
			this.flowPanel = new FlowLayoutPanel();
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitContainer.Height = 160;
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView, this.splitContainer });
			this.flowPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowPanel.Height = 38;
			this.splitContainer.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.flowPanel });
			this.Text = "查询";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

		private ImageList imageList;

		private TreeView treeView;

		private SplitContainer splitContainer;

		private FlowLayoutPanel flowPanel;
	}
}
