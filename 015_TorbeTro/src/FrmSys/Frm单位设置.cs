/*
 * Edits the unit-name setting, kept as the sy_set row whose itemname is 单位名称. Loading copies its
 * itemvalue into the text box. Saving updates that row, or inserts it if none was found.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TorbeTro.FrmSys
{
    public partial class Frm单位设置 : Form
    {
        #region  ==Init==
        /// <summary>
        /// 内存ＤＴ
        /// </summary>
        DataTable dt = new DataTable();
        public Frm单位设置()
        {
            InitializeComponent();
        }
        #endregion

        #region  ==方法==    
        #endregion

        #region  ==事件==
        /// <summary>The unit's name: sy_set 单位名称, shown in the main window's status bar.</summary>
        private void Frm单位设置_Load(object sender, EventArgs e)
        {
            dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_set where itemname=N'单位名称'");
            dt.TableName = "sy_set";
            if (dt.Rows.Count > 0) myTextBox1.Text = dt.Rows[0]["itemvalue"].ToString();
        }

        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            // With no stored row, a detached new row is made; its Detached state below chooses
            // insert over edit.
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
            dr["itemname"] = "单位名称";
            dr["itemvalue"] = myTextBox1.Text.Trim();
            if (dr.RowState == DataRowState.Detached)
            {
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
                // Adding the row to dt after the insert means a second save takes the edit path,
                // because the row is no longer Detached.
                dt.Rows.Add(dr);
            }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            TorbeTro.SelteVia.ZnGeneral.JbMess("保存成功！");
        }

        private void myButtonPelmenia2_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
