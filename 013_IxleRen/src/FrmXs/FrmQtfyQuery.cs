/*
 * A dockable window that lists dispensing lines from query_cfqxfy. btnQuery_Click builds a status
 * filter from the three radio buttons and a number-or-name LIKE search from TxtUseDate, then binds
 * the result through _bs to dgvChargeXz. btnSort hands that same _bs to ZnYkClass.UpdateKsys, so
 * it works on whatever was last queried. The constructor's first argument is kept in _strTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    /// <summary>
    /// FrmQtfyQuery 的摘要说明
    /// </summary>
    public partial class FrmQtfyQuery : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly Configuration.Models.Cfgl _myCfgl = new Configuration.Models.Cfgl();
        private DataTable _dtMain;
        private DataTable _dtchk;
        private DataTable _dtTurn;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyDataGridView dgvChargeXz;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private TorbeTro.MyControl.MyButtonPelmenia btnSearch;
        private TorbeTro.MyControl.MyButtonPelmenia btnPrint;
        private TorbeTro.MyControl.MyButtonPelmenia btnSort;
        private TorbeTro.MyControl.MyButtonPelmenia btnHelp;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia btnTurnback;
        private System.Windows.Forms.ToolTip toolTip1;
        private TorbeTro.MyControl.MyPanel myPanel6;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox TxtUseDate;
        private ContextMenuStrip myMeun2;
        private ToolStripMenuItem IsSelected;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 汇总打印;
        private ContextMenuStrip myMeun;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem6;
        private TorbeTro.MyControl.MyPanel myPanel8;
        private TorbeTro.MyControl.MyComboBox xxksqssq;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyComboBox myCmbBlqsf;
        private System.Windows.Forms.Label yxh;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbtnStatus0;
        private System.Windows.Forms.RadioButton rbtnStatus1;
        private System.Windows.Forms.RadioButton rbtnStatus2;
        private TorbeTro.MyControl.MyButtonPelmenia btnAuto;
        private TorbeTro.MyControl.MyButtonPelmenia mzsbsc;
        private TorbeTro.MyControl.MyButtonPelmenia znClose1;
        /// <summary>
        /// Shared by the query, which sets its DataSource, and by the sort button. It has no data
        /// until the first query.
        /// </summary>
        private readonly BindingSource _bs = new BindingSource();
        private readonly RcYf _objYf = new RcYf();
        private readonly string _strTable;
        /// <summary>
        /// Stays "" when the one-argument constructor is used.
        /// </summary>
        private readonly string _strInputNw = "";

        private System.ComponentModel.IContainer components = null;

        public FrmQtfyQuery(string strInYbFlxm)
        {
            _strTable = strInYbFlxm;
            InitializeComponent();
        }

        public FrmQtfyQuery(string strInYbFlxm, string strInputNew)
        {
            _strInputNw = strInputNew;
            _strTable = strInYbFlxm;
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSort_Click(object sender, EventArgs e)
        {
            // Before any query, _bs has no DataSource when it is passed here.
            ZnYkClass.UpdateKsys(_bs);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("250603");
        }

        /// <summary>发药查询: the lines to dispense and dispensed (未发, 已发 with returns, or all), by number or name.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A radio button's handler fires for both the button being unchecked and the one being
            // checked. Returning on the unchecked one means the query runs once per switch. Other
            // senders always query.
            if (sender is RadioButton r && !r.Checked) return;
            // rbtnStatus1 keeps only 未发 lines, and rbtnStatus2 keeps every other status. With
            // neither checked the filter is 1=1, so all rows are returned. Only these fixed
            // strings are concatenated into the SQL.
            string zt = rbtnStatus1.Checked ? "zt=N'未发'" : rbtnStatus2.Checked ? "zt<>N'未发'" : "1=1";
            // The search text is passed as @p0 and matched against both cfh and xm. "123" becomes
            // "%123%", and an empty box becomes "%%", which matches every non-null value. Rows
            // come back in id order.
            _dtMain = ZnYkClass.Sql("select * from query_cfqxfy where " + zt + " and (cfh like @p0 or xm like @p0) order by id", "%" + TxtUseDate.Text.Trim() + "%");
            // Replacing the DataSource rebinds the grid and resets its current row.
            _bs.DataSource = _dtMain;
            dgvChargeXz.DataSource = _bs;
        }

        /// <summary>
        /// Runs obvozo.Startup once per process, before the first FrmQtfyQuery is created.
        /// </summary>
        static FrmQtfyQuery()
        {
            obvozo.Startup();
        }
    }
}
