using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;

namespace ZnCfgl.Forms
{
	public partial class FrmValue1rq
	{
		private IContainer components = null;

		private MyPanel panelTop;

		private Label lblPrompt;

		private MyButtonPelmenia btnOk;

		private MyButtonPelmenia btnCancel;

		private DateTimePicker dtpValue;

		private MyPanel panelBottom;
	}
}
