/*
 * Docked list of health-education activities from ReviewLogic. SGV_view loads the table and binds
 * it to the grid. ActionButton_Click deletes the current row after confirmation or opens
 * ReviewEditForm modally for a new or existing record, and then calls SGV_view so the grid is
 * rebuilt. tsbRefresh and grid double-clicks lead into the same reload.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using valvalio.MyContral;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using WeifenLuo.WinFormsUI.Docking;

namespace ZendaDex.InspectionForms
{

    public partial class ReviewListForm : DockContent
    {
        private readonly MyCommon myCom = new MyCommon();
        private readonly ReviewLogic mySqJkjy = new ReviewLogic();
        private DataTable dt = new DataTable();
        private readonly BindingSource _BindingSourceXjbl = new BindingSource();

        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel_head;
        private MyDataGridView gridview_mian;
        private ToolStripMenuItem 检查单位ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem JkdmToolStripMenuItem;
        private ToolStrip toolStripMain;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripDropDownButton tslbName;
        private ToolStripMenuItem fnameToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exmToolStripMenuItem;
        private ToolStripButton tsbRefresh;
        private ToolStripButton tsbClose;

        public ReviewListForm()
        {
            InitializeComponent();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
           SGV_view();
        }

        private void DataGridView_Mian_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView_Mian_CellMouseDoubleClick_1(sender, e);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The health-education activities.</summary>
        private void SGV_view()
        {
            // The condition string is always empty here, unlike the filtered lists.
            dt = mySqJkjy.GetTable("");
            _BindingSourceXjbl.DataSource = dt;
            gridview_mian.DataSource = _BindingSourceXjbl;
        }

        /// <summary>新增 / 修改 / 删除 of the toolbar.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // tsbNew always gets a null row. Other senders use the current binding row, which is
            // null for an empty list.
            DataRow dr = sender == tsbNew || _BindingSourceXjbl.Current == null ? null : ((DataRowView)_BindingSourceXjbl.Current).Row;
            // The id is cast to int, so that column must hold an Int32.
            if (sender == tsbDelete) { if (dr != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) mySqJkjy.Delete((int)dr["id"]); }
            else if (dr != null || sender == tsbNew) new ReviewEditForm(dt, dr, dr == null ? "新增" : "修改").ShowDialog();
            // Reloads after every branch, so a declined delete or a cancelled dialog also
            // refreshes the grid.
            SGV_view();
        }

        private void DataGridView_Mian_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row. Data rows act as tsbEdit.
            if (e.RowIndex >= 0) ActionButton_Click(tsbEdit, e);
        }
    }
}
