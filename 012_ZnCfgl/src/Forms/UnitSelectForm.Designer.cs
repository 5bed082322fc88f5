using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyContral;

namespace ZnCfgl.Forms
{
	public partial class UnitSelectForm
	{
		private IContainer components = null;

		private void InitializeUnitUi()
		{
			this.panelTop = new MyPanel();
			this.lblTitle = new Label();
			this.panelBottom = new MyPanel();
			this.btnOk = new MyButtonPelmenia();
			this.dgvUnits = new TorbeTro.MyControl.MyDataGridView();
			this.btnCancel = new MyButtonPelmenia();
			this.lblTitle.AutoSize = true;
			this.btnOk.Text = "确定";
			this.btnCancel.Text = "取消";
			this.dgvUnits.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Height = 38;
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBottom.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvUnits, this.panelBottom, this.panelTop });
			this.lblTitle.SetBounds(8, 8, 70, 21);
			this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTitle });
			this.btnOk.SetBounds(8, 8, 75, 25);
			this.btnCancel.SetBounds(89, 8, 75, 25);
			this.panelBottom.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
			this.Text = "单位选择";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

		private MyPanel panelTop;

		private Label lblTitle;

		private MyPanel panelBottom;

		private MyButtonPelmenia btnOk;

		private TorbeTro.MyControl.MyDataGridView dgvUnits;

		private MyButtonPelmenia btnCancel;
	}
}
