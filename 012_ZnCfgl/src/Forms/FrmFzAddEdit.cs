using System;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using System.Data;

namespace ZnCfgl.Forms
{
    public partial class FrmFzAddEdit : Form
    {
        private readonly DataTable _dtEditAdd;
        private readonly DataRow _drEditAdd;
        private DataTable _dtTempleMain;
        /// <summary>
        /// Table name kept as a constant so the save code and lookups agree on one table.
        /// </summary>
        private const string _strTable = "CF_CFMAIN";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyTextBox myTextBox11;
        readonly MyCommon myCommon1 = new MyCommon();
        /// <summary>
        /// Starts as an empty table, not null, so code that reads it before it is loaded finds no
        /// rows instead of throwing.
        /// </summary>
        private DataTable _dtList = new DataTable();
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Add/edit form for a prescription template. The caller's table and row are kept by
        /// reference, so changes land in the caller's data.
        /// </summary>
        public FrmFzAddEdit(DataTable dtEditAdd, DataRow drEditAdd)
        {
            _dtEditAdd = dtEditAdd;
            _drEditAdd = drEditAdd;
            InitializeComponent();
        }

        /// <summary>
        /// Cancel only closes; values typed into the controls are dropped unless other code saved
        /// them earlier.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
