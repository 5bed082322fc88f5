/*
 * Dockable list of RouteSheetService records that belong to the person in the query row, matched
 * on sq_sfdm. Query_Click fetches and rebinds the table and updates the count in the status bar,
 * and every toolbar action calls it afterwards. Add and edit open FrmSqRtsfjl0Edit with ShowDialog
 * and pass it the query row. That editor uses the query row to stamp sq_sfdm on the saved record,
 * which keeps new records tied to this person.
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

namespace ZendaDex.Frm3Rtgl
{
    /// <summary>
    /// 内容：离职转正申请浏览窗体类
    /// </summary>
    public partial class FrmSqRtsfjl0Brow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private System.Data.DataTable dataTable;
        /// <summary>
        /// Supplies the sq_sfdm filter here and is handed on to the editor as its source row, so it
        /// must be non-null and contain that column.
        /// </summary>
        private readonly System.Data.DataRow queryRow;
        /// <summary>
        /// 本车间代码
        /// </summary>
        private readonly string workshopCode;
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.RouteSheetService routeSheetService = new ZendaDex.Logic.RouteSheetService();
        /// <summary>
        /// Shared by the grid, the sort handler and ActionButton_Click, whose Current item picks
        /// the row to edit or delete.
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
        /// Compared by reference in ActionButton_Click: this button always starts a new record.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// 构造函数设置参数：为dataTable、queryRow、workshopCode赋值。
        /// </summary>
        /// <param name="table">数据集</param>
        /// <param name="row">数据行，查询条件</param>
        /// <param name="code">本车间代码</param>
        public FrmSqRtsfjl0Brow(System.Data.DataTable table, System.Data.DataRow row, string code)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            queryRow = row;
            workshopCode = code;
            dataTable = table;
            InitializeComponent();
        }

        #region  Windows 窗体设计器生成的代码
        #endregion
        /// <summary>
        /// 通过鼠标单击进行排序
        /// </summary>
        private void DataGridView_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SortByColumn(sender, e);
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The 新生儿家庭访视 records of the child (by 身份代码).</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            // Replaces the table object, so editors opened afterwards receive the newly fetched
            // table.
            dataTable = routeSheetService.GetTable(ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", queryRow["sq_sfdm"]));
            bindingSource.DataSource = dataTable;
            dataGridView1.DataSource = bindingSource;
            // Counts the fetched rows, for example 共 3 条 for three records.
            toolStripStatusLabel1.Text = "共 " + dataTable.Rows.Count + " 条";
        }

        private void SortByColumn(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ascending first; later clicks alternate according to whether the current sort text
            // ends in DESC, regardless of which column held the previous sort.
            bindingSource.Sort = dataGridView1.Columns[e.ColumnIndex].DataPropertyName + (bindingSource.Sort != null && !bindingSource.Sort.EndsWith("DESC") ? " DESC" : "");
        }

        /// <summary>新增 / 修改 / 删除 of the toolbar.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // Null for the add button or when the grid has no current item.
            System.Data.DataRow dr = sender == toolStripButton1 || bindingSource.Current == null ? null : ((System.Data.DataRowView)bindingSource.Current).Row;
            // A delete needs a current row and a yes answer, and the id column must hold an Int32
            // for the cast. Any other sender with a row, or the add button, opens the editor
            // modally, with the mode text chosen from whether dr is null.
            if (sender == toolStripButton3) { if (dr != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) routeSheetService.Delete((int)dr["id"]); }
            else if (dr != null || sender == toolStripButton1) new FrmSqRtsfjl0Edit(dr == null ? "新增" : "修改", queryRow, dr, workshopCode, dataTable).ShowDialog();
            // Called after every branch with the original sender, so the list reloads even after a
            // declined delete or a dialog closed without saving.
            Query_Click(sender, e);
        }

        private void OpenRow_Click(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the header row, so only data rows act as the edit button.
            if (e.RowIndex >= 0) ActionButton_Click(toolStripButton2, e);
        }
    }
}
