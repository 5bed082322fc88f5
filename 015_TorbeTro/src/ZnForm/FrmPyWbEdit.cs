/*
 * An edit dialog for one row from FrmPyWbBrow. The constructor keeps the mode ("NEW" or "UPD"),
 * the row and its table. OK copies the text boxes of panel2 into the row with ZnControl.MyUpdText
 * and then saves it with ZnControl.MySaveRow in that mode. Cancel closes without touching the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;


namespace TorbeTro.ZnForm
{
    public partial class FrmPyWbEdit : Form
    {
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private MyTextBox txtCnName;
        private System.Windows.Forms.Label label3;
        private MyTextBox txtQuickName;
        private System.Windows.Forms.Label label4;
        private MyTextBox txtWbName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public, so the caller can read the same row after the dialog closes.
        /// </summary>
        public DataRow Dr { get; set; }
        private readonly DataTable DtTable;
        private readonly string TypeForm;

        public FrmPyWbEdit(String _TypeForm, DataRow _Dr, DataTable _DtTable)
        {
            this.TypeForm = _TypeForm;
            this.Dr = _Dr;
            this.DtTable = _DtTable;
            this.InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The copy must come before the save, or the row would be saved with its old values.
            ZnControl.MyUpdText(panel2, Dr);
            ZnControl.MySaveRow(Dr, TypeForm);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
