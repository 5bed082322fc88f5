/*
 * Imports a loaded table's rows into a database table chosen by name. LoadTables fills the combo
 * with the database's user tables. ImportTable copies _dt2 into an empty table with the target's
 * columns, inserts each row through RunDataAdd, and reports the count or the error. One
 * constructor stores a string and sets _bHbw; the other stores two tables as _dt3 and _dt1.
 */
using C1.Win.C1FlexGrid;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using System.Data;

namespace TorbeTro.ZnForm
{
    public partial class FrmExcelToDt : Form
    {
        private DataTable _dt1;
        private DataTable _dt2;
        private BindingSource _bs;
        private DataTable _dt3;
        private readonly bool _bHbw;
        private TextBox textBox1;
        private Button button1;
        private Label label1;
        private MyComboBox myComboBox1;
        private Label label2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private Label label3;
        private Panel panel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton3;
        private readonly string _strHbw = "";
        private System.ComponentModel.IContainer components = null;

        public FrmExcelToDt(string strHbw)
        {
            _strHbw = strHbw;
            _bHbw = true;
            InitializeComponent();
        }

        public FrmExcelToDt(DataTable dt, DataTable dt4)
        {
            _dt3 = dt;
            _dt1 = dt4;
            _bHbw = false;
            InitializeComponent();
        }

        /// <summary>The database's tables to import into (opened from the menu).</summary>
        private void LoadTables()
        {
            // xtype 'U' selects user tables from SQL Server's sysobjects; a null result leaves the
            // combo empty.
            DataTable dt = MyDataConnection.RunSqlCommon.GetDataTableSql("select name from sysobjects where xtype='U' order by name");
            if (dt != null) foreach (DataRow dr in dt.Rows) myComboBox1.Items.Add(dr["name"].ToString());
        }

        /// <summary>导入 (opened from the menu): the file's rows into the chosen table, by the columns of the same names.</summary>
        private void ImportTable()
        {
            // The typed name must match a listed table exactly, which limits the name used in the
            // next query to one of those tables.
            if (_dt2 == null || myComboBox1.Items.IndexOf(myComboBox1.Text) < 0)
            {
                ZnGeneral.JbMess("请选择文件和要导入的表！");
                return;
            }
            // where 1=0 returns no rows, only the target's columns, giving an empty table with the
            // right schema to copy into.
            DataTable dt = MyDataConnection.RunSqlCommon.GetDataTableSql("select * from [" + myComboBox1.Text + "] where 1=0");
            dt.TableName = myComboBox1.Text;
            try
            {
                // A failure in the copy or in any insert lands in the catch and is shown as a
                // message.
                MyDataConnection.MySql.DtCopyDt(_dt2, ref dt, true);
                foreach (DataRow dr in dt.Rows) MyDataConnection.RunSqlCommon.RunDataAdd(dr);
                ZnGeneral.JbMess("导入完成：" + dt.Rows.Count + " 条记录导入 " + dt.TableName);
            }
            catch (System.Exception ex)
            {
                ZnGeneral.JbMess("导入失败：" + ex.Message);
            }
        }
    }
}
