/*
 * A PictureBox with a context menu. One handler passes the control to MyCommon.PicGetName, another
 * empties ImageLocation, and a third hands the current ImageLocation to MyFunction.RunFile.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace valvalio.MyContral
{
	public partial class MyPictureBox : PictureBox
	{
		private IContainer components;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem menuSelect;

		private ToolStripMenuItem menuCapture;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem menuCut;

		private ToolStripMenuItem menuOpen;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem menuClear;

		private ToolStripSeparator toolStripSeparator3;

		private readonly MyClass.MyCommon myCommon = new MyClass.MyCommon();

		public MyPictureBox()
		{
			InitializeComponent();
		}

		private void menuSelect_Click(object sender, EventArgs e)
		{
			myCommon.PicGetName(this);
		}

		private void menuClear_Click(object sender, EventArgs e)
		{
			// Setting an empty location makes the PictureBox drop the image it loaded.
			ImageLocation = "";
		}

		private void menuOpen_Click(object sender, EventArgs e)
		{
			MyClass.MyFunction.RunFile(ImageLocation);
		}
	}
}
