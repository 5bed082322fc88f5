/*
 * Edits the guarantor and guarantee amount on a patient's row. The constructor copies the row into
 * the controls, and OK writes them back and closes with OK. The caller does the saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZenriRix.Frm
{
	public partial class Frm担保金 : Form
	{
		readonly DataRow _dr;
		private System.ComponentModel.IContainer components = null;

		private TorbeTro.MyControl.MyTextBox txtName;
		private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

        /// <summary>
        /// The row is passed by ref but only stored; the caller's variable is never reassigned.
        /// </summary>
        public Frm担保金(ref DataRow dr)
		{
			_dr = dr;
			InitializeComponent();
			new valvalio.MyClass.MyCommon().FunDataRowToControl(this, _dr);
		}

        #region 事件函数

        private void Frm担保金_Activated(object sender, EventArgs e)
        {
            // Runs every time the form is activated, so focus always returns to the name box.
            txtName.Focus();
        }

        /// <summary>Guarantor and amount into the patient's row.</summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            new valvalio.MyClass.MyCommon().FunControlToDataRow(_dr, this);
            DialogResult = DialogResult.OK;
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

	    #endregion
	}
}
