/*
 * Changes a patient's condition. The constructor shows the row in the controls, and OK writes only
 * the first combo's text into bqzt, saves the row with ZyQuery.SaveAdmission and closes with OK.
 */
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZenriRix.Frm
{
	public partial class FrmZtzk : Form
	{
		readonly DataRow _drPatInfo;
		DataTable _dtMagCode;
	    readonly MyCommon _myCommon = new MyCommon();
		private System.ComponentModel.IContainer components = null;

		private TorbeTro.MyControl.MyPanel myPanel1;
		private TorbeTro.MyControl.MyPanel myPanel2;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private TorbeTro.MyControl.MyComboBox myComboBox1;
		private System.Windows.Forms.Label label11;
		private TorbeTro.MyControl.MyComboBox myComboBox2;
		private System.Windows.Forms.Label label12;
		private TorbeTro.MyControl.MyComboBox myComboBox3;
		private System.Windows.Forms.Label label13;

        public FrmZtzk(DataRow dr)
		{
			_drPatInfo = dr;
			InitializeComponent();
			_myCommon.FunDataRowToControl(this, _drPatInfo);
		}

		/// <summary>Saves the patient's condition (病情状态).</summary>
		private void Ok_Click(object sender, System.EventArgs e)
		{
			// Only bqzt is taken back; the other controls are not copied to the row.
			_drPatInfo["bqzt"] = myComboBox1.Text;
			// Not wrapped in try, so a failing save throws out of the handler before the dialog
			// closes.
			ZenriRix.Cls.ZyQuery.SaveAdmission(_drPatInfo);
			DialogResult = DialogResult.OK;
		}
	}
}
