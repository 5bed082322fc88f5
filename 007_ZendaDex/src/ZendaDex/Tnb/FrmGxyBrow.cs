/*
 * Dockable browser for people registered with hypertension. The main grid lists SqMbglmain rows
 * whose jbmc is 高血压, optionally narrowed by 身份代码 or by a name looked up in sq_jtgrb. Two detail
 * grids show the current person's rows from the table named by the caller and from sq_mbsfgxy.
 * RefreshData reloads the main grid and then calls MainGridCellMouseClick directly, so both detail
 * grids follow the new current row. Each detail delete asks for confirmation, removes one row by
 * id and reloads the details. The table name passed in is placed into the SQL text, so it must
 * name a table that has sq_sfdm and id columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.Tnb
{
    public partial class FrmGxyBrow : DockContent
    {
        /// <summary>
        /// This starts as the table passed in and is replaced by each refresh.
        /// </summary>
        private DataTable _dtSource;
        private readonly DataRow _row;
        private DataTable _dtDetail1;
        private DataTable _dtDetail2;
        /// <summary>
        /// This is the table read by the first detail grid and the one its delete button removes
        /// from.
        /// </summary>
        private readonly string _strTable;
        private BraraRen.MyContral.MyDataGridView dgvMain;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private BraraRen.MyContral.MyDataGridView dgvDetail1;
        private BraraRen.MyContral.MyDataGridView dgvDetail2;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton toolStripButton9;
        private ToolStripComboBox tscboQuery;
        private ToolStripTextBox tstxtQuery;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton13;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.SqMbglmain _bll = new ZendaDex.Logic.SqMbglmain();
        private readonly App.Model.SqMbglmain _model = new SqMbglmain();
        private readonly BindingSource _bsMain = new BindingSource();
        /// <summary>
        /// The first detail grid is bound through this source. Its Current is the row that
        /// toolStripButton3 deletes.
        /// </summary>
        private BindingSource _bsDetail1 = new BindingSource();
        /// <summary>
        /// The follow-up grid is bound through this source. Its Current is the row deleted by the
        /// other detail button.
        /// </summary>
        private BindingSource _bsDetail2 = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGxyBrow(DataTable dtSource, DataRow row, string strTable)
        {
            _row = row;
            _strTable = strTable;
            _dtSource = dtSource;
            InitializeComponent();
        }
        #region 函数
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void dgvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MainGridCellMouseClick(sender, e);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tsbReserved_Click(object sender, EventArgs e)
        {
        }

        /// <summary>The people registered with hypertension (by name or 身份代码 when one is typed).</summary>
        private void RefreshData()
        {
            // Single quotes are doubled so the typed text stays inside the like pattern.
            string s = tstxtQuery.Text.Trim().Replace("'", "''");
            // Index 1 of tscboQuery filters sq_sfdm directly. Any other index matches names in
            // sq_jtgrb and keeps their 身份代码. For example, typing 李 at index 0 gives jbmc='高血压' and
            // sq_sfdm in (select sq_sfdm from sq_jtgrb where sq_xm like '%李%').
            _dtSource = _bll.GetTable("jbmc='高血压'" + (s == "" ? "" : tscboQuery.SelectedIndex == 1 ? " and sq_sfdm like '%" + s + "%'" : " and sq_sfdm in (select sq_sfdm from sq_jtgrb where sq_xm like '%" + s + "%')"));
            _bsMain.DataSource = _dtSource;
            dgvMain.DataSource = _bsMain;
            // Null event args are accepted because MainGridCellMouseClick does not read e.
            MainGridCellMouseClick(dgvMain, null);
        }

        /// <summary>The records of the current person in the table handed in and the follow-ups (sq_mbsfgxy).</summary>
        private void MainGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // When no row is current, an empty string is used so the parameter still carries a
            // value.
            System.Data.SqlClient.SqlParameter[] p = { new System.Data.SqlClient.SqlParameter("@sfdm", _bsMain.Current == null ? "" : ((DataRowView)_bsMain.Current)["sq_sfdm"].ToString()) };
            // Only the table name is concatenated; the 身份代码 goes in as the @sfdm parameter.
            _dtDetail1 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " where sq_sfdm=@sfdm", p);
            _bsDetail1.DataSource = _dtDetail1;
            dgvDetail1.DataSource = _bsDetail1;
            // A new SqlParameter with the same value is built rather than reusing the first
            // object, because ADO.NET rejects a parameter already held by another command's
            // collection.
            p = new[] { new System.Data.SqlClient.SqlParameter("@sfdm", p[0].Value) };
            _dtDetail2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sq_mbsfgxy where sq_sfdm=@sfdm", p);
            _bsDetail2.DataSource = _dtDetail2;
            dgvDetail2.DataSource = _bsDetail2;
        }

        /// <summary>删除 of the register / follow-up toolbars.</summary>
        private void DetailButton_Click(object sender, EventArgs e)
        {
            // toolStripButton3 acts on the first detail grid and _strTable. Any other sender acts
            // on the follow-ups in sq_mbsfgxy.
            BindingSource bs = sender == toolStripButton3 ? _bsDetail1 : _bsDetail2;
            // With no selected row, or a No answer, nothing changes.
            if (bs.Current == null || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) return;
            // The id column is read as an int and appended to the delete statement. For example,
            // id 7 with a follow-up selected gives delete from sq_mbsfgxy where id=7.
            TorbeTro.MyDataConnection.RunSqlCommon.RunMysql("delete from " + (sender == toolStripButton3 ? _strTable : "sq_mbsfgxy") + " where id=" + (int)((DataRowView)bs.Current)["id"]);
            // Only the detail grids reload; the main list and its current row stay as they were.
            MainGridCellMouseClick(dgvMain, null);
        }
        #endregion
    }
}
