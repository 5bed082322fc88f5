/*
 * Edits one user row from a caller-supplied table, letting only the 系统管理员 user type change all
 * fields. The constructor shows the row's values in the panel's boxes. Saving writes them back,
 * adds a detached row to the table, and saves the table as SY_USER.
 */
using System;
using System.Windows.Forms;
using System.Data;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;

namespace ZnJfgl.Frm
{
    /// <summary>
    /// 用户权限编辑
    /// </summary>
    public partial class Frm01用户权限编辑 : Form
    {
        private DataRow dataRow;
        private readonly DataTable dataTable;

        private const string _strTable = "SY_USER";
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyPanel panel;
        private Label label1;
        private Label label2;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private Label label4;
        private ToolStrip toolStrip;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private string strValue = "";
        private System.ComponentModel.IContainer components = null;
        public Frm01用户权限编辑(DataRow vr, DataTable dt, string yhlb)
        {
            dataRow = vr;
            dataTable = dt;

            InitializeComponent();

            myCommon.FunDataRowToControl(panel, dataRow);
            // The check is an exact string comparison. For example, yhlb "系统管理员" leaves all boxes
            // editable, while any other value, including null or an empty string, locks textBox3,
            // comboBox1 and textBox1.
            bool flag = yhlb != "系统管理员";
            if (flag)
            {
                textBox3.Enabled = false;
                comboBox1.Enabled = false;
                textBox1.Enabled = false;
            }
        }
        /// <summary>Writes the boxes into the row and saves it (a new row is added to the table first).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            myCommon.FunControlToDataRow(dataRow, panel);
            // Only a detached row, such as one made by NewRow and never added, is added. This lets
            // an existing row be edited in place without being added to the table twice.
            if (dataRow.RowState == DataRowState.Detached) dataTable.Rows.Add(dataRow);
            // If the save reports failure, DialogResult stays unset, so a modal form stays open
            // with the user's input intact.
            if (!myCommon.FunInsertUpdateAll(_strTable, "保存", dataTable)) return;
            DialogResult = DialogResult.OK;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
