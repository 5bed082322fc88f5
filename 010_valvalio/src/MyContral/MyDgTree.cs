/*
 * A TreeView subclass. Its designer fields hold an image list and a context menu of seven items
 * with three separators, and the constructor only runs InitializeComponent. It also keeps a table
 * name, a level, a DataTable and an _isFirst flag that starts true.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace valvalio.MyContral;

public partial class MyDgTree : TreeView
{
	private string _strTable;

	private int _intLevel;

	private DataTable _dt;

	private ImageList imageList1;

	private ToolStripMenuItem toolStripMenuItem1;

	private ToolStripMenuItem toolStripMenuItem2;

	private ToolStripMenuItem toolStripMenuItem3;

	private ToolStripSeparator toolStripSeparator1;

	private ContextMenuStrip contextMenuStrip1;

	private ToolStripMenuItem toolStripMenuItem4;

	private ToolStripMenuItem toolStripMenuItem5;

	private ToolStripSeparator toolStripSeparator2;

	private ToolStripMenuItem toolStripMenuItem6;

	private ToolStripMenuItem toolStripMenuItem7;

	private ToolStripSeparator toolStripSeparator3;

	private bool _isFirst = true;

	private IContainer components = null;

	public MyDgTree()
	{
		InitializeComponent();
	}
}
