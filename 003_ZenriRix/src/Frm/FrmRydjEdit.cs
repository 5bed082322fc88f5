/*
 * Edits one admission row in a modal dialog. The constructor copies the row's values into the
 * controls and sets the admission-date picker. Save_Click copies the values back, stores the row
 * through ZyQuery.SaveAdmission and closes with OK. The row is shared with the caller and changed
 * in place, and a detached new row joins its table only after a save that does not throw. The
 * cancel handler closes without OK, and the last two handlers only show help or move focus.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.SelteVia;

namespace ZenriRix.Frm
{
    public partial class FrmRydjEdit : Form
    {
        /// <summary>
        /// Moves values between the controls and _dr in both directions: the constructor fills the
        /// controls from the row, and Save_Click writes them back.
        /// </summary>
        private readonly MyCommon _myCommon = new MyCommon();
        private readonly DataTable _dt三测单 = null;
        private DataTable _dt床位;
        private readonly DataTable _dt医生;
        /// <summary>
        /// The caller's row, edited in place. From FrmZyyrqd it is a detached row made by NewRow,
        /// so it belongs to no table until Save_Click adds it.
        /// </summary>
        private DataRow _dr;
        private DataTable _dt职业;
        private DataTable _dt重度;
        private DataTable _dt科室病区;
        private readonly string _strJzlb;
        /// <summary>
        /// Read once, when the form is built.
        /// </summary>
        private readonly string _strYbLx = CfPublic.GetYbLx();
        private System.ComponentModel.IContainer components = null;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private System.Windows.Forms.Label label10;
        public TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox myComboBox10;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyComboBox myComboBox11;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyComboBox myComboBox12;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyComboBox myComboBox13;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyComboBox myComboBox14;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyTextBox myTextBox10;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private TorbeTro.MyControl.MyComboBox myComboBox15;
        private System.Windows.Forms.Label label30;
        private TorbeTro.MyControl.MyComboBox myComboBox16;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyComboBox myComboBox17;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private System.Windows.Forms.Label label36;
        private TorbeTro.MyControl.MyTextBox myTextBox11;
        private System.Windows.Forms.Label label37;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyTextBox myTextBox12;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private TorbeTro.MyControl.MyComboBox myComboBox18;
        private System.Windows.Forms.Label label38;
        private TorbeTro.MyControl.MyTextBox myTextBox13;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private TorbeTro.MyControl.MyTextBox myTextBox14;
        private TorbeTro.MyControl.MyTextBox myTextBox15;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown1;
        private TorbeTro.MyControl.MyTextBox myTextBox16;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia8;
        private TorbeTro.MyControl.MyTextBox myTextBox17;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private TorbeTro.MyControl.MyComboBox myComboBox19;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown2;
        private TorbeTro.MyControl.MyTextBox myTextBox18;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia9;
        private TorbeTro.MyControl.MyTextBox myTextBox19;
        private System.Windows.Forms.Label label44;
        private TorbeTro.MyControl.MyTextBox myTextBox20;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia10;
        private TorbeTro.MyControl.MyTextBox myTextBox21;
        private System.Windows.Forms.Label label45;
        private TorbeTro.MyControl.MyTextBox myTextBox22;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia11;
        private TorbeTro.MyControl.MyTextBox myTextBox23;
        private System.Windows.Forms.Label label46;
        private TorbeTro.MyControl.MyComboBox cmbKs;

        /// <summary>
        /// dtYsjh may be null, as FrmZyyrqd passes. InitializeComponent has to run first, because
        /// the row can only be copied into controls that already exist.
        /// </summary>
        public FrmRydjEdit(DataTable dtYsjh, DataRow drRydj, string strJzlb)
        {
            this._dt医生 = dtYsjh;
            this._dr = drRydj;
            this._strJzlb = strJzlb;

            InitializeComponent();
            _myCommon.FunDataRowToControl(this, _dr);
            // The pattern matches only when the column holds a DateTime. For DBNull or any other
            // type the picker keeps its designer value.
            if (_dr["xx_ryrq"] is DateTime d) myDateTimePicker1.Value = d;
            InitializeYb();
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {
            // Closing a modal form without setting DialogResult makes ShowDialog return Cancel, so
            // the caller does not reload. The controls were never copied back, so the row's values
            // stay as they were.
            Close();
        }

	    private void btnSave_Click(object sender, EventArgs e)
	    {
		    // Opens help topic 3501 through ZnGeneral.ShowHelp.
		    ZnGeneral.ShowHelp("3501");
	    }

	    /// <summary>
	    /// Entering the group box moves focus straight to the department combo so keyboard entry
	    /// starts there.
	    /// </summary>
	    /// <summary>Saves this admission row alone: the patient (tb_blfzxx1) and the admission (zy_fzxxb); 入院时间 from the first picker.</summary>
	    private void Save_Click(object sender, EventArgs e)
	    {
		    // All controls go into the row first, and the next lines then overwrite the admission
		    // and birth dates. Reversing the order would let FunControlToDataRow overwrite the
		    // picker values.
		    _myCommon.FunControlToDataRow(_dr, this);
		    _dr["xx_ryrq"] = myDateTimePicker1.Value;
		    // The birth date is stored as yyyy-MM-dd text, and only when its picker is checked and
		    // the table has xx_csrq. Otherwise the value that came from the controls stays.
		    if (T出生日期.Checked && _dr.Table.Columns.Contains("xx_csrq")) _dr["xx_csrq"] = T出生日期.Value.ToString("yyyy-MM-dd");
		    try
		    {
			    ZenriRix.Cls.ZyQuery.SaveAdmission(_dr);
		    }
		    catch (Exception ex)
		    {
			    // On failure the message is prefixed with 保存：. The return keeps the dialog open,
			    // with the row neither added nor accepted, so the user can correct it and save
			    // again.
			    ZnGeneral.JbMess("保存：" + ex.Message);
			    return;
		    }
		    // Only a row made by NewRow is still Detached. Adding it here, after a successful
		    // save, keeps a failed new admission out of the caller's table.
		    if (_dr.RowState == DataRowState.Detached) _dr.Table.Rows.Add(_dr);
		    // Marks the row Unchanged, so the table no longer reports it as added or modified.
		    _dr.AcceptChanges();
		    // Setting DialogResult closes the modal form, and OK tells FrmZyyrqd to reload its
		    // patient list.
		    DialogResult = DialogResult.OK;
	    }

	    private void gbxBah_Enter(object sender, EventArgs e)
	    {
		    // Sends keyboard entry straight to the department combo whenever the group box is
		    // entered.
		    cmbKs.Focus();
	    }
    }
}
