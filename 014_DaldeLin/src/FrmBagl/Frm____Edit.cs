using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using valvalio;
using System.Data.SqlClient;
using valvalio.MyClass;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using TorbeTro;

namespace DaldeLin.FrmBagl
{
    public partial class Frm档案复印Edit : Form
    {
        /// <summary>
        /// Null when adding a copy record. When editing, it is the row being changed.
        /// </summary>
        private DataRow vrowSelected;

        /// <summary>
        /// Operator name, passed in by the caller and stored with the record.
        /// </summary>
        private readonly string _runCzy;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Button btnOk;

        private Button btnCancel;

        private Label label1;

        private TorbeTro.MyControl.MyTextBox txtBah;

        private Label label2;

        private Label label3;

        private TorbeTro.MyControl.MyTextBox txtFyr;

        private TorbeTro.MyControl.MyDateTimePicker dtpFyrq;

        private Label label4;

        private Label label5;

        private TorbeTro.MyControl.MyTextBox txtBz;

        private Label label6;

        private TorbeTro.MyControl.ButtonLabel btnLabelFyxm;

        private TextBox txtFyxmbh;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The arguments are stored before InitializeComponent so that handlers raised during
        /// construction already see them.
        /// </summary>
        public Frm档案复印Edit(DataRow vSelected, string strczy)
        {
            this.vrowSelected = vSelected;
            this._runCzy = strczy;
            this.InitializeComponent();
        }

        private void Frm档案复印Edit_Shown(object sender, EventArgs e)
        {
            // Focus starts on the item-code box, where the user enters the copied item first.
            this.txtFyxmbh.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so the row stays unchanged.
            this.Close();
        }
    }
}
