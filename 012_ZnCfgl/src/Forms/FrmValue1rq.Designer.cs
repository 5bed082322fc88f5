using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyContral;

namespace ZnCfgl.Forms
{
	public partial class FrmValue1rq
	{
		private IContainer components = null;

		private void InitializeDateUi()
		{
			this.panelTop = new MyPanel();
			this.lblPrompt = new Label();
			this.btnOk = new MyButtonPelmenia();
			this.btnCancel = new MyButtonPelmenia();
			this.dtpValue = new DateTimePicker();
			this.panelBottom = new MyPanel();
			this.lblPrompt.AutoSize = true;
			this.btnOk.Text = "确定";
			this.btnCancel.Text = "取消";
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Height = 38;
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBottom.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panelBottom, this.panelTop });
			this.lblPrompt.SetBounds(8, 8, 70, 21);
			this.btnOk.SetBounds(84, 8, 75, 25);
			this.btnCancel.SetBounds(165, 8, 75, 25);
			this.dtpValue.SetBounds(246, 8, 120, 21);
			this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPrompt, this.btnOk, this.btnCancel, this.dtpValue });
			this.Text = "日期";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}

		private MyPanel panelTop;

		private Label lblPrompt;

		private MyButtonPelmenia btnOk;

		private MyButtonPelmenia btnCancel;

		private DateTimePicker dtpValue;

		private MyPanel panelBottom;
	}
}
