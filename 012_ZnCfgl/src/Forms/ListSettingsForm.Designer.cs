using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyContral;

namespace ZnCfgl.Forms
{
	public partial class ListSettingsForm
	{
		private IContainer components = null;

		private void InitializeListUi()
		{
			this.panelTop = new MyPanel();
			this.panelBottom = new MyPanel();
			this.btnOk = new MyButtonPelmenia();
			this.btnCancel = new MyButtonPelmenia();
			this.rbOption1 = new RadioButton();
			this.rbOption2 = new RadioButton();
			this.panelMiddle = new MyPanel();
			this.lstAvailable = new ListBox();
			this.lstSelected = new ListBox();
			this.lblAvailable = new Label();
			this.lblSelected = new Label();
			this.btnAdd = new MyButtonPelmenia();
			this.btnRemove = new MyButtonPelmenia();
			this.btnOk.Text = "确定";
			this.btnCancel.Text = "取消";
			this.lblAvailable.AutoSize = true;
			this.lblSelected.AutoSize = true;
			this.btnAdd.Text = "添加";
			this.btnRemove.Text = "移除";
			this.lstSelected.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lstSelected.Height = 160;
			this.lstAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Height = 38;
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBottom.Height = 38;
			this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMiddle.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lstAvailable, this.lstSelected, this.panelMiddle, this.panelBottom, this.panelTop });
			this.btnOk.SetBounds(8, 8, 75, 25);
			this.btnCancel.SetBounds(89, 8, 75, 25);
			this.rbOption1.SetBounds(170, 8, 90, 21);
			this.rbOption2.SetBounds(266, 8, 90, 21);
			this.panelBottom.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel, this.rbOption1, this.rbOption2 });
			this.lblAvailable.SetBounds(8, 8, 70, 21);
			this.lblSelected.SetBounds(84, 8, 70, 21);
			this.btnAdd.SetBounds(160, 8, 75, 25);
			this.btnRemove.SetBounds(241, 8, 75, 25);
			this.panelMiddle.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAvailable, this.lblSelected, this.btnAdd, this.btnRemove });
			this.Text = "列表设置";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

		private MyPanel panelTop;

		private MyPanel panelBottom;

		private MyButtonPelmenia btnOk;

		private MyButtonPelmenia btnCancel;

		private RadioButton rbOption1;

		private RadioButton rbOption2;

		private MyPanel panelMiddle;

		private ListBox lstAvailable;

		private ListBox lstSelected;

		private Label lblAvailable;

		private Label lblSelected;

		private MyButtonPelmenia btnAdd;

		private MyButtonPelmenia btnRemove;
	}
}
