/*
 * Dockable list that searches RouteProgressService records by the sq_xm column and opens
 * FrmSqRtjdEdit to add or change one. Query_Click builds the filter from the search box, replaces
 * the table, rebinds it through the BindingSource and writes the row count to the status bar. The
 * editor is shown without ShowDialog. It is docked in the same DockPanel when this form has one,
 * and it receives this form as its parent. Because of that, the list is not reloaded after an
 * edit; only a delete triggers a fresh query.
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
    /// 内容：离职浏览窗体类
    /// </summary>
    public partial class FrmSqRtjdBrow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private System.Data.DataTable dataTable = new System.Data.DataTable();
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.RouteProgressService routeProgressService = new ZendaDex.Logic.RouteProgressService();
        /// <summary>
        /// Holds the current table, the sort string and the Current row used by ActionButton_Click.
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
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyPanel panel4;
        /// <summary>
        /// The only sender for which Query_Click keeps the search text; any other control wired to
        /// it clears the box and lists everything.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyPanel panel5;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// 构造函数初始化窗体
        /// </summary>
        public FrmSqRtjdBrow()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        
        #region  Windows 窗体设计器生成的代码
        #endregion
        /// <summary>
        /// 点击表头进行排序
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

        /// <summary>查询 lists the registered children by name (全部: every child; 清除 empties the box).</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            // Example: a click from any control other than button1 empties the box, so the next
            // line passes an empty filter.
            if (sender != button1) textBox1.Text = "";
            // A blank box gives an empty filter string. Otherwise the trimmed text becomes a LIKE
            // pattern with single quotes doubled, so typing O'Neil produces sq_xm like
            // '%O''Neil%'.
            dataTable = routeProgressService.GetTable(textBox1.Text.Trim() == "" ? "" : "sq_xm like '%" + textBox1.Text.Trim().Replace("'", "''") + "%'");
            bindingSource.DataSource = dataTable;
            dataGridView1.DataSource = bindingSource;
            // Reports the number of fetched rows, for example 共 12 条 for twelve rows.
            toolStripStatusLabel1.Text = "共 " + dataTable.Rows.Count + " 条";
        }

        private void SortByColumn(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Ascending on the first click. After that, the sort alternates with DESC according to
            // whether the current sort text ends in DESC, whichever column was clicked before.
            bindingSource.Sort = dataGridView1.Columns[e.ColumnIndex].DataPropertyName + (bindingSource.Sort != null && !bindingSource.Sort.EndsWith("DESC") ? " DESC" : "");
        }

        /// <summary>新增 / 修改 open the registration docked beside this list; 删除 removes the current child.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // Null for the add button or when nothing is current, which separates adding from
            // editing below.
            DataRow dr = sender == toolStripButton1 || bindingSource.Current == null ? null : ((DataRowView)bindingSource.Current).Row;
            // After a confirmed delete, the query reruns as if button1 were clicked, so the
            // current search text is kept instead of cleared. The id column must hold an Int32 for
            // the unboxing cast.
            if (sender == toolStripButton3) { if (dr != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { routeProgressService.Delete((int)dr["id"]); Query_Click(button1, e); } }
            else if (dr != null || sender == toolStripButton1)
            {
                // This list is passed as the parent. FrmSqRtjdEdit uses its parent only when that
                // parent is an FrmRtglBrow, so a new record opened from here gets no prefilled
                // person.
                FrmSqRtjdEdit f = new FrmSqRtjdEdit(dataTable, dr, dr == null ? "新增" : "修改", this);
                // With a DockPanel the editor docks beside the list; otherwise it opens as a
                // floating window. In both cases the call returns at once.
                if (DockPanel != null) f.Show(DockPanel); else f.Show();
            }
        }

        private void OpenRow_Click(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 on the header row, so only data rows act as the edit button.
            if (e.RowIndex >= 0) ActionButton_Click(toolStripButton2, e);
        }
    }
}
