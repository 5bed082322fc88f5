/*
 * Edits a prescription template, which is a CF_CFMAIN row. The constructor fills the
 * department-style combo from MyCommon dictionary 152 and the user combo from sy_user names. It
 * then copies the row's columns into the boxes through the pairing of _columns with Box(i). Save
 * requires a unique name, generates the two codes when the first is empty, writes the boxes back
 * with their types, and adds or edits the row. FzForm opens this dialog for its current template
 * and reloads its grid afterwards.
 */
using System;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using System.Data;

namespace ZnCfgl.Forms
{
    public partial class FrmFzAddEdit : Form
    {
        /// <summary>
        /// The caller's template table. A newly inserted row that is still detached is added to it
        /// so the caller's list can show it.
        /// </summary>
        private readonly DataTable _dtEditAdd;
        private readonly DataRow _drEditAdd;
        /// <summary>
        /// Holds the result of the duplicate-name query in Save.
        /// </summary>
        private DataTable _dtTempleMain;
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
        /// User names for the user combo. It stays the empty table when the query returns null.
        /// </summary>
        private DataTable _dtList = new DataTable();
        private System.ComponentModel.IContainer components = null;
        
        public FrmFzAddEdit(DataTable dtEditAdd, DataRow drEditAdd)
        {
            _dtEditAdd = dtEditAdd;
            _drEditAdd = drEditAdd;
            InitializeComponent();
            myCommon1.DictCommbox(152, myComboBox2);
            _dtList = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select yhxm from sy_user order by yhxm") ?? _dtList;
            foreach (DataRow dr in _dtList.Rows) myComboBox3.Items.Add(dr["yhxm"].ToString());
            // Box i shows column _columns[i]; for example, i = 3 puts CF_LX into myComboBox1 and i
            // = 8 puts CF_TS into tNumEditBox1. _columns is a field initializer, so it is already
            // set when the constructor body runs.
            for (int i = 0; i < _columns.Length; i++) Box(i).Text = _drEditAdd[_columns[i]].ToString();
            // The date box is set only when a date is stored; otherwise the picker keeps its own
            // default.
            if (_drEditAdd["CF_CFRQ"] != DBNull.Value) myDateTimePicker1.Value = (DateTime)_drEditAdd["CF_CFRQ"];
        }

        /// <summary>CF_CFMAIN column of each box, in the order of Box(i).</summary>
        private readonly string[] _columns = { "CF_MC", "CF_PYM", "CF_WBM", "CF_LX", "CF_KS", "CF_YS", "CF_CBZD", "CF_YZ", "CF_TS", "CF_HJ", "CF_BZ" };

        /// <summary>
        /// Builds the control array on each call. Its order must stay aligned with _columns, so a
        /// new column needs its control at the same index. Any index outside 0..10 throws.
        /// </summary>
        private Control Box(int i)
        {
            return new Control[] { myTextBox1, myTextBox2, myTextBox3, myComboBox1, myComboBox2, myComboBox3, myTextBox4, myTextBox5, tNumEditBox1, tNumEditBox2, myTextBox6 }[i];
        }

        /// <summary>Saves the template (a new one joins the caller's table); its name is required and unique, its codes made from it when empty.</summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            string strMc = myTextBox1.Text.Trim();
            if (strMc.Length == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("请输入模板名称！"); return; }
            // Looks for other templates with the same name, excluding this row by its ID, so
            // re-saving a template under its own name passes.
            _dtTempleMain = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select ID from " + _strTable + " where CF_MC = @mc and ID <> @id",
                new[] { new System.Data.SqlClient.SqlParameter("@mc", strMc), new System.Data.SqlClient.SqlParameter("@id", TorbeTro.SelteVia.ZnGeneral.GetValueInt(_drEditAdd["ID"])) });
            if (_dtTempleMain != null && _dtTempleMain.Rows.Count > 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("模板名称已存在！"); return; }
            // When the first code box is empty, both codes are generated from the name.
            // StrToWbPy's element 0 goes to myTextBox2 and element 1 goes to myTextBox3, which
            // overwrites whatever myTextBox3 held.
            if (myTextBox2.Text.Trim().Length == 0)
            {
                DataTable dtPy = null;
                string[] py = TorbeTro.SelteVia.ZnGeneral.StrToWbPy(ref dtPy, strMc);
                myTextBox2.Text = py[0];
                myTextBox3.Text = py[1];
            }
            // CF_TS is stored as a whole number of at least 1, so "0" becomes 1. CF_HJ is stored
            // as a decimal, and every other column as trimmed text.
            for (int i = 0; i < _columns.Length; i++)
                _drEditAdd[_columns[i]] = _columns[i] == "CF_TS" ? (object)Math.Max(1, TorbeTro.SelteVia.ZnGeneral.GetValueInt(Box(i).Text))
                    : _columns[i] == "CF_HJ" ? (object)TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(Box(i).Text) : Box(i).Text.Trim();
            _drEditAdd["CF_CFRQ"] = myDateTimePicker1.Value;
            // A row without an ID is treated as new and inserted. Otherwise it is written back.
            if (_drEditAdd["ID"] == DBNull.Value)
            {
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(_drEditAdd);
                // Rows.Add would throw for a row that already belongs to a table, so only a row
                // still detached after the insert joins the caller's table.
                if (_drEditAdd.RowState == DataRowState.Detached) _dtEditAdd.Rows.Add(_drEditAdd);
            }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(_drEditAdd);
            // OK tells FzForm that the template was saved.
            DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing. The codes are generated only inside Save, so the row keeps
            // its values.
            this.Close();
        }
    }
}
