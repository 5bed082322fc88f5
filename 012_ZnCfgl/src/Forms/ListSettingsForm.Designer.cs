using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;

namespace ZnCfgl.Forms
{
	public partial class ListSettingsForm
	{
		private IContainer components = null;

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
