/*
 * Lets the user change the sq_mm value of one archive row. The constructor keeps the row the
 * caller passes. SaveClick checks the typed entries against that row, builds a PersonalArchive
 * with SqBind.Fill, stores it through RecordManager.Update and copies the new value back into the
 * same row.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using valvalio.MyContral;

    public partial class FrmAjkGrPassEdit : Form
    {
        /// <summary>
        /// The caller's row. It is read for the current sq_mm value and written after a successful
        /// save, so it must not be null when SaveClick runs.
        /// </summary>
        private DataRow row;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private MyTextBox textBox1;
        private MyTextBox textBox2;
        private Label label5;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private Label label6;
        private Label label7;
        private MyTextBox textBox3;
        private valvalio.MyClass.MyCommon common;
        private IContainer components;

        public FrmAjkGrPassEdit(DataRow row)
        {
            this.common = new valvalio.MyClass.MyCommon();
            this.row = row;
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>Sets the archive password (sq_mm) once the old one matches and the new one is typed twice.</summary>
        private void SaveClick(object sender, EventArgs e)
        {
            // Both tests are exact ordinal string comparisons: textBox1 against the stored value,
            // and textBox2 against its repeat in textBox3. Either mismatch shows the message and
            // returns before anything is written.
            if (textBox1.Text != row["sq_mm"].ToString() || textBox2.Text != textBox3.Text)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("原密码错误或两次输入的新密码不一致！");
                return;
            }
            App.Model.PersonalArchive model = new App.Model.PersonalArchive();
            SqBind.Fill(this, model, row);
            // Set after Fill so the new entry replaces whatever Fill put into sq_mm.
            model.sq_mm = textBox2.Text;
            new ZendaDex.Logic.RecordManager().Update(model);
            // Written only after Update returns, so a failed save leaves the old value in the row
            // for the next comparison.
            row["sq_mm"] = textBox2.Text;
            DialogResult = DialogResult.OK;
        }

    }
}
