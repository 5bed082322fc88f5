/*
 * Docked list of HomeVisitSummary records for one person, the row drIn. ActionButton_Click does
 * the toolbar work: it takes the current grid row (none for New), then either deletes after a
 * yes/no prompt or opens FrmSqRtsfjl3Edit modally for a new or existing record. In every case it
 * then reloads by drIn's sq_sfdm and rebinds the grid and the row count. Grid double-clicks go
 * through the same method as an Edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;

using ZendaDex.Logic;

namespace ZendaDex.Frm3Rtgl
{

	public partial class FrmSqRtsfjl3Brow : DockContent
    {
		private readonly MyCommon myCom = new MyCommon();
        private readonly RouteLogic mySqRtsfjl3 = new RouteLogic();
        private readonly BindingSource xjblBindingSource = new BindingSource();
        
        /// <summary>
        /// Person row whose sq_sfdm filters the list; it is also handed on to the edit form.
        /// </summary>
        private readonly DataRow drIn;
        private DataTable dt;
        /// <summary>
        /// Passed unchanged to FrmSqRtsfjl3Edit as its first argument.
        /// </summary>
        private readonly string _strRight;
        
        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel panelHead;
        private MyDataGridView splitContainer_mian;
        private ToolStrip toolStripMain;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripDropDownButton tslbName;
        private ToolStripMenuItem 姓名OToolStripMenuItem;
        private ToolStripMenuItem 受侵害人员姓名ToolStripMenuItem;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator8;
        private StatusStrip statusStripMain;
        private ToolStripStatusLabel tslRowCount;

        public FrmSqRtsfjl3Brow(DataTable dtIn, DataRow drInIn, string strRightIn)
        {
            drIn = drInIn;
            _strRight = strRightIn;
            dt = dtIn;
            InitializeComponent();
        }

        private void gridview_mian_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            gridview_mian_CellMouseDoubleClick_1(sender, e);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The records of the child (by 身份代码); 新增 / 修改 / 删除 / 刷新 of the toolbar.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // tsbNew always gets a null row. Any other sender takes the row behind the binding's
            // current position, which is null when the list is empty.
            DataRow dr = sender == tsbNew || xjblBindingSource.Current == null ? null : ((DataRowView)xjblBindingSource.Current).Row;
            // dr["id"] is cast to int, so the id column must hold an Int32. The grid only changes
            // through the reload below.
            if (sender == tsbDelete) { if (dr != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) mySqRtsfjl3.Delete((int)dr["id"]); }
            else if (sender != tsbRefresh && (dr != null || sender == tsbNew)) new FrmSqRtsfjl3Edit(_strRight, drIn, dr, dr == null ? "新增" : "修改", dt).ShowDialog();
            // The reload runs after every branch, including a declined delete or a cancelled
            // dialog, so the grid is always rebuilt.
            dt = mySqRtsfjl3.GetTable(ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", drIn["sq_sfdm"]));
            xjblBindingSource.DataSource = dt;
            splitContainer_mian.DataSource = xjblBindingSource;
            // Status text takes the form "共 N 条"; for example, 3 rows give "共 3 条" (3 in total).
            tslRowCount.Text = "共 " + dt.Rows.Count + " 条";
        }

        private void gridview_mian_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored. A data cell acts as pressing
            // tsbEdit.
            if (e.RowIndex >= 0) ActionButton_Click(tsbEdit, e);
        }
    }
}
