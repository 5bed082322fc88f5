/*
 * A dialog for the unit name, which is stored as the sy_set row whose itemname is 单位名称. Load reads
 * that row, or makes a detached new row when there is none, and shows itemvalue. OK writes the
 * name back, inserting a detached row and editing an existing one, and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace valvalio.frm
{
    public partial class FrmUnitsSet : Form
    {
        private TorbeTro.MyControl.MyPanel pnlMain;
        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private TorbeTro.MyControl.MyButtonPelmenia btnExit;
        private Label lblUnit;
        private TextBox txtUnit;
        private TorbeTro.MyControl.MyPanel pnlButtons;
        private DataRow currentRow = null;
        private System.ComponentModel.IContainer components = null;

        #region 构造函数

        public FrmUnitsSet()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close ();
        }

        /// <summary>The unit's name: sy_set 单位名称.</summary>
        private void FrmUnitsSet_Load(object sender, EventArgs e)
        {
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_set where itemname='单位名称'");
            // The row's Table carries this name into RunDataAdd and RunDataEdit.
            dt.TableName = "sy_set";
            // With no matching row, NewRow's itemvalue is DBNull, which ToString turns into "", so
            // the box starts empty.
            currentRow = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
            txtUnit.Text = currentRow["itemvalue"].ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // itemname is set on every save so that a brand-new row also carries its key.
            currentRow["itemname"] = "单位名称";
            currentRow["itemvalue"] = txtUnit.Text.Trim();
            // A row from NewRow is never added to dt, so it stays Detached; a row loaded from the
            // query does not.
            if (currentRow.RowState == DataRowState.Detached) TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(currentRow);
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(currentRow);
            DialogResult = DialogResult.OK;
        }
    }
}
