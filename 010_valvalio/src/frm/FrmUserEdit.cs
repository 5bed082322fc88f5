/*
 * Adds or edits one operator of sy_user; a null row means adding. Unless the role is exactly
 * "系统管理员", name, department, code and role are locked, leaving the password editable. ShowRow
 * loads the department list and fills the boxes from the row. Save checks name and code, writes
 * five columns, inserts or updates the row, accepts its changes and closes with OK. The OK button
 * runs the same save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using global::valvalio.MyClass;

namespace valvalio.frm
{
    public partial class FrmUserEdit : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="drNew"></param>
        /// <param name="sRole"></param>
        public FrmUserEdit(DataRow dataRow, DataTable drNew,string sRole)
        {
            fDataRow = dataRow;
            dtUser = drNew;

            InitializeComponent();

            // An exact string comparison, so any other role text locks the four fields.
            if (sRole!="系统管理员")
            {
                txtUserName.Enabled = false;
                cboDepartment.Enabled = false;
                txtCode.Enabled = false;
                cboRole.Enabled = false;
            }
        }

        #region 内部变量

        /// <summary>
        /// Stays null while adding, until the save replaces it with a new row of dtUser.
        /// </summary>
        private DataRow fDataRow;
        private readonly DataTable dtUser;
        /// <summary>
        /// 表名
        /// </summary>
        private const string _strTable = "SY_USER";

        private TorbeTro.MyControl.MyComboBox cboDepartment;
        private TorbeTro.MyControl.MyTextBox txtCode;
        private TorbeTro.MyControl.MyTextBox txtPassword;
        private TorbeTro.MyControl.MyPanel pnlMain;
        private Label label1;
        private Label label2;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox txtUserName;
        private Label label4;
        private Label label5;
        private TorbeTro.MyControl.MyComboBox cboRole;
        private Button btnOk;
        private ToolStrip toolMain;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbExit;
        private ToolStripButton tsbHelp;

        private readonly MyCommon myCommon = new MyCommon();
        private string sValue= "";
        private System.ComponentModel.IContainer components = null;
        #endregion

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmUserEdit_Shown(object sender, EventArgs e)
        {
            txtUserName.Focus();
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            // Opens help topic 30.
            TorbeTro.SelteVia.ZnGeneral.GetHelp(30);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            tsbSave_Click(sender, e);
        }

        /// <summary>The edited operator's values (an added operator starts empty).</summary>
        private void ShowRow()
        {
            // Department choices come from dictionary 152 and are loaded before the row's ks is
            // put in the box.
            myCommon.DictCommbox(152, cboDepartment);
            // When adding, the boxes stay empty after the list is loaded.
            if (fDataRow == null) return;
            txtUserName.Text = fDataRow["yhxm"].ToString();
            cboDepartment.Text = fDataRow["ks"].ToString();
            txtCode.Text = fDataRow["yhdm"].ToString();
            txtPassword.Text = fDataRow["mm"].ToString();
            cboRole.Text = fDataRow["lx"].ToString();
        }

        /// <summary>Writes the operator into sy_user: a new row when adding, else the edited one.</summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim().Length == 0 || txtCode.Text.Trim().Length == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("用户名和代码不能为空！");
                return;
            }
            // Add or edit is decided before fDataRow is replaced by the new row.
            bool bAdd = fDataRow == null;
            if (bAdd) fDataRow = dtUser.NewRow();
            fDataRow["yhxm"] = txtUserName.Text.Trim();
            fDataRow["ks"] = cboDepartment.Text.Trim();
            fDataRow["yhdm"] = txtCode.Text.Trim();
            // The password is not trimmed, so leading and trailing spaces count at login.
            fDataRow["mm"] = txtPassword.Text;
            fDataRow["lx"] = cboRole.Text.Trim();
            // Names the caller's table, which the row's Table carries to RunDataAdd and
            // RunDataEdit.
            dtUser.TableName = _strTable;
            if (bAdd)
            {
                // A new operator starts with an empty permission string instead of DBNull.
                if (fDataRow["qx"] == DBNull.Value) fDataRow["qx"] = "";
                // The row is attached to dtUser before insertion, so it is also visible in the
                // caller's table.
                dtUser.Rows.Add(fDataRow);
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(fDataRow);
            }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(fDataRow);
            // Marks the row Unchanged, so the caller's table does not treat the write as a pending
            // change.
            fDataRow.AcceptChanges();
            DialogResult = DialogResult.OK;
        }
    }
}
