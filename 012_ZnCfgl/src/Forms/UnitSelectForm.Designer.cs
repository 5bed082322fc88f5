using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;

namespace ZnCfgl.Forms
{
	public partial class UnitSelectForm
	{
		private IContainer components = null;

		private MyPanel panelTop;

		private Label lblTitle;

		private MyPanel panelBottom;

		private MyButtonPelmenia btnOk;

		private MyDataGridView dgvUnits;

		private MyButtonPelmenia btnCancel;
	}
}
