/*
 * Dialog that fills one payment row. The constructor copies the row into the controls. OK copies
 * them back, then stamps the current time and the operator, and closes with OK; adding and saving
 * the row is left to the caller.
 */
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZenriRix.Frm
{
	public partial class FrmYjkEdit : Form
	{
		readonly DataRow _drJkxx;
	    readonly MyCommon _myCommon = new MyCommon();
		private System.ComponentModel.IContainer components = null;

		private TorbeTro.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.TextBox textBox1;
		private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
		private TorbeTro.MyControl.MyComboBox myComboBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private TorbeTro.MyControl.MyPanel myPanel2;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label label5;

        public FrmYjkEdit(DataRow drJkxx)
		{
			_drJkxx = drJkxx;
			InitializeComponent();
			_myCommon.FunDataRowToControl(this, _drJkxx);
		}

		private void Ok_Click(object sender, System.EventArgs e)
		{
			// The stamps follow the copy, so rq and czy always come from the clock and
			// ZnPublicClass.StrCzy rather than from any control.
			_myCommon.FunControlToDataRow(_drJkxx, this);
			_drJkxx["rq"] = System.DateTime.Now;
			_drJkxx["czy"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
			DialogResult = DialogResult.OK;
		}
	}
}
