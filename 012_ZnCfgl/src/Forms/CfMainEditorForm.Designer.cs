using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyContral;

namespace ZnCfgl.Forms
{
	public partial class CfMainEditorForm
	{
		private IContainer components = null;

		private TextBox txtInput;

		private Label lblTitle;

		private MyButtonPelmenia btnOk;

		private MyButtonPelmenia btnCancel;

		private MyPanel panelTop;

		private MyPanel panelBottom;

		private MyButtonPelmenia btnQuery;

		private ContextMenuStrip contextMenu;

		private ToolStripMenuItem menuItem1;

		private ToolStripMenuItem menuItem2;

		private ToolStripMenuItem menuItem3;

		private ToolStripSeparator separator1;

		private MyC1FlexGrid grid;

		private ToolStripMenuItem menuItem4;

		private MyButtonPelmenia btnAdd;

		private MyButtonPelmenia btnRemove;

		private MyButtonPelmenia btnClear;

		private ToolStripSeparator separator2;

		private ToolStripMenuItem menuItem5;

		private RadioButton rbOption1;

		private RadioButton rbOption2;

		private Label lblMode;

		private MyButtonPelmenia btnQueryTop;
	}
}
