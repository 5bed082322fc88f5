using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace EvlaRix.Class
{
    /// <summary>
    ///公共类
    /// </summary>
    public class MyClass
    {
        /// <summary>
        ///构造函数
        /// </summary>
        public MyClass()
        {
        }

        private static readonly MyCommon _mc = new MyCommon();

        /// <summary>Rows of the table (strWhere: a condition with parameters, or ""), named after it.</summary>
        public static DataTable GetTable(string strTable, string strWhere, params SqlParameter[] parms)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from " + strTable + (strWhere.Length > 0 ? " where " + strWhere : ""), parms);
            dt.TableName = strTable;
            return dt;
        }

        /// <summary>The row's values into the boxes tagged with its columns (numbers too).</summary>
        public static void RowToControl(Control ctl, DataRow dr)
        {
            _mc.FunDataRowToControl(ctl, dr);
            foreach (Control c in ctl.Controls)
                if (c is NumericUpDown n && c.Tag != null && dr.Table.Columns.Contains(c.Tag.ToString())) n.Value = ZnGeneral.GetValueDecimal(dr[c.Tag.ToString()]);
                else RowToControl(c, dr);
        }

        /// <summary>Edit dialog save: the boxes into the row (a new row joins the table); the caller saves the table.</summary>
        public static void EditSave(Form f, DataRow dr, DataTable dt)
        {
            ControlToRow(f, dr);
            if (dr.RowState == DataRowState.Detached) dt.Rows.Add(dr);
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>The tagged boxes (numbers too) into the row.</summary>
        public static void ControlToRow(Control ctl, DataRow dr)
        {
            _mc.FunControlToDataRow(dr, ctl);
            NumToRow(ctl, dr);
        }

        private static void NumToRow(Control ctl, DataRow dr)
        {
            foreach (Control c in ctl.Controls)
                if (c is NumericUpDown n && c.Tag != null) _mc.FunColumnValue(dr, c.Tag.ToString(), n.Value);
                else NumToRow(c, dr);
        }

        public static bool Save(DataTable dt)
        {
            return _mc.FunInsertUpdateAll(dt.TableName, "保存", dt);
        }

        /// <summary>Shows the edit dialog; after OK its table is saved.</summary>
        public static bool EditRun(Form f, DataTable dt)
        {
            using (f)
                return f.ShowDialog() == DialogResult.OK && Save(dt);
        }

        /// <summary>Deletes the current row of the binding source (after asking) and saves its table.</summary>
        public static void DeleteCurrent(BindingSource bs, DataTable dt)
        {
            if (!(bs.Current is DataRowView drv) || !ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) return;
            drv.Row.Delete();
            _mc.FunUpdate9999(dt.TableName, dt);
        }
    }
}
