using System.ComponentModel;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	public partial class FrmZZquery
	{
		private IContainer components = null;

		private ImageList imageList;

		private TreeView treeView;

		private SplitContainer splitContainer;

		private FlowLayoutPanel flowPanel;
	}
}
