/*
 * Dialog that keeps a data table, one of its rows and a window title from its caller, then builds
 * its controls. The handler shown only closes the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    public partial class AjkJtdaWtForm : Form
    {
        /// <summary>
        /// Row handed in as adrca0lb. Readonly fixes the reference, not the row's values.
        /// </summary>
        private readonly DataRow drca0lb;
        private readonly DataTable dt;
        private readonly string FormTitle;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaOk;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker3;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// No argument is checked, so a null table or row is stored as given.
        /// </summary>
        public AjkJtdaWtForm(System.Data.DataTable adt, System.Data.DataRow adrca0lb, string aFormTitle)
        {
            dt = adt;
            drca0lb = adrca0lb;
            FormTitle = aFormTitle;
            InitializeComponent();
        }
        /// <summary>
        /// Closes the dialog. No shown code writes the text boxes or date pickers back into drca0lb
        /// or dt.
        /// </summary>
        private void Event_ButtonPelmenia_btnCancel(object sender, EventArgs e)
        {
            Close();
        }

    }
}
