/*
 * Shows, in a dockable grid, the ReceiptService records whose sq_sfdm matches the query row, and
 * lets the user add, edit or delete them. RefreshData fetches a new table and binds it through one
 * BindingSource. That BindingSource also carries the header-click sort order and the current row.
 * Every toolbar action ends with RefreshData. Add and edit open FrmSqFncqsf2Edit with ShowDialog,
 * so the reload waits until that dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using ZendaDex.Logic;
using App.Model;
using valvalio.MyClass;
using TorbeTro.SelteVia;

namespace ZendaDex.FnbjForms
{
    /// <summary>
    /// 非农建设用地项目竣工验收资料清单_第2部分
    /// </summary>
    public partial class FunctionBrowseForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private System.Data.DataTable dataTable = new System.Data.DataTable();
        /// <summary>
        /// Supplies the sq_sfdm value that filters every reload, so it must be non-null and contain
        /// that column, or RefreshData throws.
        /// </summary>
        private readonly System.Data.DataRow queryRow;
        /// <summary>
        /// 本车间代码
        /// </summary>
        private readonly string workshopCode;
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.ReceiptService receiptService = new ZendaDex.Logic.ReceiptService();
        /// <summary>
        /// Shared by the grid and the toolbar handlers: its Current item picks the row to edit or
        /// delete, and its Sort string holds the column order.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// 必须的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private MyDataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Compared by reference in ActionButton_Click: this button always starts a new record,
        /// even when a row is selected.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// The delete sender in ActionButton_Click; any other sender with a current row opens the
        /// editor instead.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        /// <summary>
        /// 构造函数设置参数：workshopCode、queryRow及dataTable
        /// </summary>
        /// <param name="table">预载的数据集</param>
        /// <param name="row">预载的记录行</param>
        /// <param name="code">数据的类型</param>
        public FunctionBrowseForm(System.Data.DataTable table, System.Data.DataRow row, string code)
        {
            workshopCode = code;
            queryRow = row;
            dataTable = table;
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        
        #region  Windows 窗体设计器生成的代码
        /// <summary>
        /// 刷新记录行查询结果
        /// </summary>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// 单击表头，排序
        /// </summary>
        private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortByColumn(sender, e);
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>The later prenatal visits of the person (by 身份代码).</summary>
        private void RefreshData()
        {
            // Replaces the table object rather than refilling it, so the next editor opened from
            // this list receives the freshly fetched table.
            dataTable = receiptService.GetTable(ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", queryRow["sq_sfdm"]));
            bindingSource.DataSource = dataTable;
            dataGridView1.DataSource = bindingSource;
        }

        private void SortByColumn(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Toggles on the sort text alone. With no sort, the clicked column sorts ascending; if
            // the current sort does not end in DESC, the clicked column gets DESC; otherwise it
            // goes back to ascending. Clicking column A twice gives "A" then "A DESC", but
            // clicking B right after an ascending A gives "B DESC" at once.
            bindingSource.Sort = dataGridView1.Columns[e.ColumnIndex].DataPropertyName + (bindingSource.Sort != null && !bindingSource.Sort.EndsWith("DESC") ? " DESC" : "");
        }

        /// <summary>新增 / 修改 / 删除 of the toolbar.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // dr stays null for the add button or when the grid has no current item; this null is
            // what separates adding from editing below.
            System.Data.DataRow dr = sender == toolStripButton1 || bindingSource.Current == null ? null : ((System.Data.DataRowView)bindingSource.Current).Row;
            // Deleting needs a selected row and a yes answer to the prompt; the id column must
            // hold an Int32, because the unboxing cast throws for any other type.
            if (sender == toolStripButton3) { if (dr != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) receiptService.Delete((int)dr["id"]); }
            else if (dr != null || sender == toolStripButton1) new FrmSqFncqsf2Edit(dataTable, dr == null ? "新增" : "修改", queryRow, dr, workshopCode).ShowDialog();
            // Runs after every branch, including a declined delete or a dialog closed without
            // saving, so the grid is always reloaded.
            RefreshData();
        }

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the header row, so only a double-click on a data row acts like the
            // edit button.
            if (e.RowIndex >= 0) ActionButton_Click(toolStripButton2, e);
        }
    }
}
