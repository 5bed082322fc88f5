using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using valvalio.MyClass;
using System.Data.SqlClient;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using TorbeTro;

namespace DaldeLin.FrmBagl
{
    public partial class Frm档案借阅Edit : Form
    {
        /// <summary>
        /// Null when adding a loan. When editing, it is the row being changed.
        /// </summary>
        private DataRow _vSelected;

        /// <summary>
        /// Operator name, passed in by the caller and recorded with the loan.
        /// </summary>
        private readonly string _runCzy;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Button btnOk;

        private Button btnCancel;

        private Label label1;

        private Label label2;

        private TorbeTro.MyControl.MyTextBox txtBah;

        private TorbeTro.MyControl.MyTextBox txtXm;

        private Label label3;

        private Label label4;

        private Label label5;

        private TorbeTro.MyControl.MyTextBox txtJyr;

        private TorbeTro.MyControl.MyDateTimePicker dtpJyrq;

        private Label label6;

        private TorbeTro.MyControl.MyDateTimePicker dtpYhrq;

        private Label label7;

        private CheckBox chkGh;

        private TorbeTro.MyControl.MyDateTimePicker dtpGhrq;

        private TextBox txtdzm;

        private TorbeTro.MyControl.ButtonLabel btnLabelDz;

        private Label label8;

        private TorbeTro.MyControl.MyTextBox txtBz;

        private Label label9;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The arguments are stored before InitializeComponent so that construction-time handlers
        /// can use them.
        /// </summary>
        public Frm档案借阅Edit(DataRow vSelected, string strczy)
        {
            this._vSelected = vSelected;
            this._runCzy = strczy;
            this.InitializeComponent();
        }

        private void Frm档案借阅Edit_Shown(object sender, EventArgs e)
        {
            // Focus starts on the code box, where the borrower is looked up first.
            this.txtdzm.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving, so the selected row stays unchanged.
            this.Close();
        }
    }
}
