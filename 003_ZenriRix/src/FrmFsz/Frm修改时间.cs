/*
 * Shows a patient row and writes a new xx_cyrq back into it. The constructor fills three text
 * boxes from its arguments and copies the row into the form's controls. Ok_Click stores
 * tdBalanceDate's value and returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZenriRix.FrmFsz
{
    public partial class Frm修改时间 : Form
    {
        private readonly DataRow drV;
        private Label label1;
        private TextBox txtUsername;
        private TextBox txtUseDept;
        private Label label9;
        private TextBox txtUserDate;
        private Label label11;
        private TextBox txtClinic;
        private Label label3;
        private TextBox txtClinicDate;
        private Label label2;
        private TextBox txtBalanceDate;
        private Label label5;
        private TextBox txtSettleDate;
        private Label label4;
        private TextBox txtSettleStaff;
        private Label label7;
        private Label label10;
        private Button button1;
        private Button button2;
        private DateTimePicker tdBalanceDate;
        private DateTimePicker tdUserDate;
        private Label label8;
        private TextBox tabUseDesc;
        private Label label6;
        private Button button3;
        private IContainer components = null;

        public Frm修改时间(DataRow dr, string userName, string useDept, string userDate)
        {
            // drV refers to the caller's row itself, so Ok_Click changes that row directly;
            // nothing here saves it.
            drV = dr;
            this.InitializeComponent();
            this.txtUsername.Text = userName;
            this.txtUseDept.Text = useDept;
            this.txtUserDate.Text = userDate;
            new valvalio.MyClass.MyCommon().FunDataRowToControl(this, drV);
        }

        /// <summary>
        /// Moves focus to the balance date picker so the user can type the corrected time directly.
        /// </summary>
        /// <summary>The new balance (discharge) date into the patient's row.</summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            // Only xx_cyrq is written, with the picker's full date and time; saving the row is
            // left to the caller.
            drV["xx_cyrq"] = tdBalanceDate.Value;
            DialogResult = DialogResult.OK;
        }

        private void FocusDatePicker(object sender, EventArgs e)
        {
            // Only focus moves here; no value changes.
            this.tdBalanceDate.Focus();
        }
    }
}
