/*
 * A TreeView that exposes public fields for another TreeView, an integer id, a DataTable, a table
 * name starting empty and a flag starting true. It also holds an inner tree, an image list and
 * context menu items set up by designer initialization.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class MyTree : TreeView
	{
		public TreeView Classtv;

		public int treeid;

		public DataTable dt;

		private TreeView treeView1;

		private ImageList imageList1;

		private ToolStripMenuItem menuItem1;

		private ToolStripMenuItem menuItem2;

		private ToolStripMenuItem menuItem3;

		private ToolStripSeparator toolStripSeparator1;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem menuItem4;

		private ToolStripMenuItem menuItem5;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem menuItem6;

		private ToolStripMenuItem menuItem7;

		private ToolStripSeparator toolStripSeparator3;

		public string tablename = "";

		public bool menutftmp = true;

		private IContainer components = null;

		public MyTree()
		{
			InitializeComponent();
		}
	}
}
