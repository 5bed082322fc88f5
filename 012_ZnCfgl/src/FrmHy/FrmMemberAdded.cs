/*
 * Adds or edits one member row of da_hyinfo in a modal dialog. The parameterless constructor opens
 * an empty add form over a table that has the member columns but no rows. The three-argument
 * constructor fills the boxes from the row the caller supplies and keeps that row's table.
 * Save_Click checks the card number and name and makes sure no other row uses the number. It then
 * copies the boxes into the row and either inserts it, recording any opening balance as a da_hycz
 * top-up, or writes the edit back. Finally it sets DialogResult to OK, which closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmHy
{
    public partial class FrmMemberAdded : System.Windows.Forms.Form
    {

        #region 变量
        private readonly DataTable _dtXt;
        DataTable _dtGet;
        /// <summary>
        /// This is the row being edited. It stays null under the add constructor, so only the edit
        /// path may index it.
        /// </summary>
        private readonly DataRow _drGet;
        private DataTable _dtfwbj;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown1;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown2;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyNumericUpDown myNumericUpDown3;
        private System.Windows.Forms.Label label24;
        private readonly valvalio.MyClass.MyCommon _znG = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// This is the mode string. "新增" selects the insert path in Save_Click. Any other value,
        /// such as the "修改" the caller passes, takes the edit path and also becomes part of the
        /// window title.
        /// </summary>
        private readonly string _strType = "";

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 新增
        public FrmMemberAdded()
        {
            // The always-false condition 1=2 returns a table with no rows. Save_Click uses it only
            // as the schema from which NewRow builds the new member.
            _dtXt = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "da_hyinfo", "1=2");
            _strType = "新增";
            InitializeComponent();
            Text = "新增会员";
        }
        #endregion
        #region 修改
        public FrmMemberAdded(string strType, DataRow drdata, DataTable dtXt)
        {
            _strType = strType;
            _drGet = drdata;
            _dtXt = dtXt;
            // InitializeComponent must run before the boxes array below is built, because until
            // then every control field is still null.
            InitializeComponent();
            // The title is the mode followed by 会员, for example 修改会员.
            Text = _strType + "会员";
            // The boxes follow the order of _columns, so box i shows column i and the seventh box
            // shows the balance ye. _columns is a field initializer, so it is already set before
            // this constructor body runs.
            Control[] boxes = { myTextBox1, myTextBox2, myComboBox1, myTextBox3, myTextBox4, myTextBox5, myTextNumBox1 };
            // ToString turns DBNull into an empty string, so a member with no phone number shows a
            // blank box instead of failing.
            for (int i = 0; i < boxes.Length; i++) boxes[i].Text = _drGet[_columns[i]].ToString();
            // A date is copied only when the column holds one; a null date leaves the picker
            // unchanged.
            if (_drGet["csrq"] != DBNull.Value) myDateTimePicker1.Value = (DateTime)_drGet["csrq"];
            if (_drGet["kkrq"] != DBNull.Value) myDateTimePicker2.Value = (DateTime)_drGet["kkrq"];
            // When editing, the balance is shown but cannot be typed over. Save_Click writes ye
            // only for new members, and Frm会员卡充值 changes it afterwards.
            myTextNumBox1.ReadOnly = true;
            label8.Text = "余额";
        }

        /// <summary>da_hyinfo column of each box (the balance last).</summary>
        private readonly string[] _columns = { "hykh", "xm", "xb", "dh", "dz", "bz", "ye" };

        /// <summary>
        /// Saves the member: card number and name are required, the card number unique. A new member's deposit is the
        /// card's first top-up (da_hycz).
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            // The card number is trimmed once and reused for the duplicate check, the row and the
            // top-up record, so all three get the same value.
            string strKh = myTextBox1.Text.Trim();
            if (strKh.Length == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("会员卡号不能为空！"); return; }
            if (myTextBox2.Text.Trim().Length == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("姓名不能为空！"); return; }
            // In add mode this is a new, detached row. In edit mode it is the caller's own row, so
            // the values written below land directly in the caller's table.
            DataRow dr = _strType == "新增" ? _dtXt.NewRow() : _drGet;
            // The id <> @id clause leaves out the member's own row. Saving an edit with an
            // unchanged card number therefore does not report the number as taken.
            _dtGet = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select id from da_hyinfo where hykh = @kh and id <> @id",
                new[] { new System.Data.SqlClient.SqlParameter("@kh", strKh), new System.Data.SqlClient.SqlParameter("@id", TorbeTro.SelteVia.ZnGeneral.GetValueInt(dr["id"])) });
            // A null result counts as no clash, and the save goes on.
            if (_dtGet != null && _dtGet.Rows.Count > 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("会员卡号已存在！"); return; }
            Control[] boxes = { myTextBox1, myTextBox2, myComboBox1, myTextBox3, myTextBox4, myTextBox5 };
            // Only the first six columns are written. ye is left out, so an edit never changes the
            // balance.
            for (int i = 0; i < boxes.Length; i++) dr[_columns[i]] = boxes[i].Text.Trim();
            // .Date drops the time of day, so a picker showing 14:30 on some day is stored as
            // midnight of that day.
            dr["csrq"] = myDateTimePicker1.Value.Date;
            dr["kkrq"] = myDateTimePicker2.Value.Date;
            if (_strType == "新增")
            {
                // In add mode the number box is still editable and holds the opening balance; its
                // label is not changed to 余额.
                decimal dYe = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(myTextNumBox1.Text);
                dr["ye"] = dYe;
                // The name is set before RunDataAdd receives the row. FrmMemberManagementSet
                // likewise names its table before its rows reach RunDataEdit and RunDataDel.
                _dtXt.TableName = "da_hyinfo";
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
                // This attaches the stored row to _dtXt. Under the add constructor that table
                // belongs only to this form.
                _dtXt.Rows.Add(dr);
                // A zero or negative opening amount stores the member with that balance but writes
                // no top-up record. A positive amount, for example 100, gives ye = 100 and one
                // da_hycz row of 100, paid as 现金 and marked with the current operator.
                if (dYe > 0)
                    TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "insert into da_hycz (hykh, je, rq, fs, czy) values (@kh, @je, @rq, N'现金', @czy)",
                        new System.Data.SqlClient.SqlParameter("@kh", strKh), new System.Data.SqlClient.SqlParameter("@je", dYe),
                        new System.Data.SqlClient.SqlParameter("@rq", DateTime.Now), new System.Data.SqlClient.SqlParameter("@czy", TorbeTro.SelteVia.ZnPublicClass.StrCzy ?? ""));
            }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            // Setting OK closes the modal dialog. The callers shown requery after ShowDialog
            // whatever the result.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region 关闭退出
        /// <summary>
        /// Closing without saving leaves the dialog's result at Cancel.
        /// </summary>
        private void tsBtnquit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
