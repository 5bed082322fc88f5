/*
 * Dockable browser for people registered with one chronic disease, chosen by a code and a name
 * given at construction. The main grid lists SqMbglmain rows whose jbmc matches the name,
 * optionally narrowed by a name typed in txtQuery. Two detail grids show the current person's rows
 * from sq_mb plus the code and from sq_mbsf plus the code. Query_Click reloads the main grid,
 * shows the person count and then refreshes the details through MainGridCellMouseClick. Clicks on
 * a detail grid report its row count in the status bar. Detail deletes ask first, remove one row
 * by id and reload the details.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.Tnb
{
    public partial class TnbBrowser : DockContent
    {
        private DataTable _dtMain;
        /// <summary>
        /// This holds the last filter sent for the main list: the disease condition plus the
        /// optional name condition.
        /// </summary>
        private string _strWhere;
        /// <summary>
        /// The code is appended to table names. For example, gxy gives sq_mbgxy for register cards
        /// and sq_mbsfgxy for follow-ups, the same follow-up table FrmGxyBrow reads.
        /// </summary>
        private readonly string _strCode;
        private string _strSql;
        private DataTable _dtDetail;
        private DataRow _currentRow;
        /// <summary>
        /// This is the value the main list matches against jbmc.
        /// </summary>
        private readonly string _strName;
        private BraraRen.MyContral.MyDataGridView dgvMain;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel panelQuery;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox cboQuery;
        private Button btnQuery;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label2;
        private Label label3;
        private TextBox txtQuery;
        private TorbeTro.MyControl.MyPanel panel3;
        private Label label4;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label5;
        private Label label6;
        private valvalio.MyContral.MyNumericUpDown numStart;
        private Button button1;
        private valvalio.MyContral.MyNumericUpDown numEnd;
        private Button button2;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblStatus;
        private SplitContainer splitContainer3;
        private SplitContainer splitContainer4;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private BraraRen.MyContral.MyDataGridView dgvDetail1;
        private BraraRen.MyContral.MyDataGridView dgvDetail2;
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton toolStripButton10;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bsMain = new BindingSource();
        private readonly ZendaDex.Logic.SqMbglmain _bll = new ZendaDex.Logic.SqMbglmain();
        private readonly App.Model.SqMbglmain _model = new SqMbglmain();
        private readonly DataTable _dtEmpty = null;
        /// <summary>
        /// The register card grid is bound through this source. Its Current and Count feed delete
        /// and the status text.
        /// </summary>
        private readonly BindingSource _bsDetail1 = new BindingSource();
        private DataTable _dtDetail2 = null;
        /// <summary>
        /// The follow-up grid is bound through this source, used the same way for the second detail
        /// grid.
        /// </summary>
        private readonly BindingSource _bsDetail2 = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TnbBrowser(string strCode, string strName)
        {
            _strName = strName;
            _strCode = strCode;
            InitializeComponent();
        }
        /// <summary>
        /// 获取该跟新表名。
        /// </summary>
        public string StrJbTable { get; }

        #region 函数
        private void dgvMain_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MainGridCellMouseClick(sender, e);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void dgvDetail1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Detail1GridCellMouseClick(sender, e);
        }
        void dgvDetail2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Detail2GridCellMouseClick(sender, e);
        }

        /// <summary>The people registered with the disease (by name when one is typed); 全部 empties the name.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            // Every sender except btnQuery (the 全部 button) clears the name box first, so the list
            // falls back to the disease condition alone.
            if (sender != btnQuery) txtQuery.Text = "";
            // The name part matches sq_xm in sq_jtgrb with doubled quotes. For example, typing 李
            // adds and sq_sfdm in (select sq_sfdm from sq_jtgrb where sq_xm like '%李%').
            _strWhere = ZendaDex.FrmSQ.SqBind.Where("jbmc", _strName) + (txtQuery.Text.Trim() == "" ? "" : " and sq_sfdm in (select sq_sfdm from sq_jtgrb where sq_xm like '%" + txtQuery.Text.Trim().Replace("'", "''") + "%')");
            _dtMain = _bll.GetTable(_strWhere);
            _bsMain.DataSource = _dtMain;
            dgvMain.DataSource = _bsMain;
            // This shows the main row count; for example, 12 rows give 共 12 人.
            lblStatus.Text = "共 " + _dtMain.Rows.Count + " 人";
            // Null event args are accepted because the handler does not read e.
            MainGridCellMouseClick(dgvMain, null);
        }

        /// <summary>The register cards (sq_mb + code) and follow-ups (sq_mbsf + code) of the current person.</summary>
        private void MainGridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // When no row is current, the 身份代码 becomes an empty string and both detail queries
            // still run with that value.
            _currentRow = _bsMain.Current == null ? null : ((DataRowView)_bsMain.Current).Row;
            string s = _currentRow == null ? "" : _currentRow["sq_sfdm"].ToString();
            // The same template serves both queries: {0} takes the code for register cards and sf
            // plus the code for follow-ups.
            _strSql = "select * from sq_mb{0} where sq_sfdm=@sfdm";
            // Each query builds its own parameter array, so no SqlParameter object is shared
            // between commands.
            _dtDetail = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(string.Format(_strSql, _strCode), new[] { new System.Data.SqlClient.SqlParameter("@sfdm", s) });
            _bsDetail1.DataSource = _dtDetail;
            dgvDetail1.DataSource = _bsDetail1;
            _dtDetail2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(string.Format(_strSql, "sf" + _strCode), new[] { new System.Data.SqlClient.SqlParameter("@sfdm", s) });
            _bsDetail2.DataSource = _dtDetail2;
            dgvDetail2.DataSource = _bsDetail2;
        }

        private void Detail1GridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Count is the number of bound register cards; for example, 3 shows 登记卡 3 张.
            lblStatus.Text = "登记卡 " + _bsDetail1.Count + " 张";
        }

        private void Detail2GridCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Count is the number of bound follow-ups; for example, 5 shows 随访记录 5 次.
            lblStatus.Text = "随访记录 " + _bsDetail2.Count + " 次";
        }

        /// <summary>删除 of the register card / follow-up toolbars.</summary>
        private void DetailButton_Click(object sender, EventArgs e)
        {
            // toolStripButton3 works on the register card grid; any other sender works on the
            // follow-up grid.
            BindingSource bs = sender == toolStripButton3 ? _bsDetail1 : _bsDetail2;
            // With no selected row, or a No answer, nothing is deleted.
            if (bs.Current == null || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) return;
            // The table is sq_mb plus the code for register cards, or sq_mbsf plus the code for
            // follow-ups. For example, code gxy and id 4 on the follow-up grid give delete from
            // sq_mbsfgxy where id=4.
            TorbeTro.MyDataConnection.RunSqlCommon.RunMysql("delete from sq_mb" + (sender == toolStripButton3 ? "" : "sf") + _strCode + " where id=" + (int)((DataRowView)bs.Current)["id"]);
            // Only the detail grids reload; the main list keeps its rows and current person.
            MainGridCellMouseClick(dgvMain, null);
        }
        #endregion
    }
}
