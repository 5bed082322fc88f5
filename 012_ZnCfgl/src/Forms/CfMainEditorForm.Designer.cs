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

		private void InitializeComponents()
		{
			this.txtInput = new TextBox();
			this.lblTitle = new Label();
			this.btnOk = new MyButtonPelmenia();
			this.btnCancel = new MyButtonPelmenia();
			this.panelTop = new MyPanel();
			this.panelBottom = new MyPanel();
			this.btnQuery = new MyButtonPelmenia();
			this.contextMenu = new ContextMenuStrip();
			this.menuItem1 = new ToolStripMenuItem();
			this.menuItem2 = new ToolStripMenuItem();
			this.menuItem3 = new ToolStripMenuItem();
			this.separator1 = new ToolStripSeparator();
			this.grid = new MyC1FlexGrid();
			this.menuItem4 = new ToolStripMenuItem();
			this.btnAdd = new MyButtonPelmenia();
			this.btnRemove = new MyButtonPelmenia();
			this.btnClear = new MyButtonPelmenia();
			this.separator2 = new ToolStripSeparator();
			this.menuItem5 = new ToolStripMenuItem();
			this.rbOption1 = new RadioButton();
			this.rbOption2 = new RadioButton();
			this.lblMode = new Label();
			this.btnQueryTop = new MyButtonPelmenia();
			this.contextMenu.Items.Add(this.menuItem1);
			this.contextMenu.Items.Add(this.menuItem2);
			this.contextMenu.Items.Add(this.menuItem3);
			this.contextMenu.Items.Add(this.separator1);
			this.contextMenu.Items.Add(this.menuItem4);
			this.contextMenu.Items.Add(this.separator2);
			this.contextMenu.Items.Add(this.menuItem5);
			this.lblTitle.AutoSize = true;
			this.btnOk.Text = "确定";
			this.btnCancel.Text = "取消";
			this.btnQuery.Text = "查询";
			this.btnAdd.Text = "添加";
			this.btnRemove.Text = "移除";
			this.btnClear.Text = "清空";
			this.lblMode.AutoSize = true;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtInput.SetBounds(8, 8, 110, 21);
			this.lblTitle.SetBounds(124, 8, 70, 21);
			this.btnOk.SetBounds(200, 8, 75, 25);
			this.btnCancel.SetBounds(281, 8, 75, 25);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Height = 38;
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBottom.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid, this.panelBottom, this.panelTop, this.txtInput, this.lblTitle, this.btnOk, this.btnCancel });
			this.btnQuery.SetBounds(8, 8, 75, 25);
			this.btnAdd.SetBounds(89, 8, 75, 25);
			this.btnRemove.SetBounds(170, 8, 75, 25);
			this.btnClear.SetBounds(251, 8, 75, 25);
			this.rbOption1.SetBounds(332, 8, 90, 21);
			this.rbOption2.SetBounds(428, 8, 90, 21);
			this.lblMode.SetBounds(524, 8, 70, 21);
			this.btnQueryTop.SetBounds(600, 8, 75, 25);
			this.panelBottom.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnQuery, this.btnAdd, this.btnRemove, this.btnClear, this.rbOption1, this.rbOption2, this.lblMode, this.btnQueryTop });
			this.btnQueryTop.Text = "退出";
			this.btnQueryTop.Click += this.BtnClose_Click;
			this.btnQuery.Click += this.BtnQuery_Click;
			this.Text = "处方模板";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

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
