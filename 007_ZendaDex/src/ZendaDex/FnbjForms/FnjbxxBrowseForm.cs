/*
 * Browses the women's basic information held by InfoService, filtered by a name fragment, with a
 * row count in the status bar. Rows are edited in a non-modal InfoEditForm, which receives the
 * table and this form. The editor is docked in this form's DockPanel when there is one and shown
 * floating otherwise. A delete is confirmed first and followed by a query that keeps the typed
 * name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro;
using TorbeTro.SelteVia;
using ZendaDex.Logic;

#pragma warning disable 1591

namespace ZendaDex.FnbjForms
{
    public partial class FnjbxxBrowseForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();

        private readonly ZendaDex.Logic.InfoService _infoService = new ZendaDex.Logic.InfoService();

        /// <summary>
        /// Replaced by each query; an editor opened from OpenRecord gets the table current at that
        /// moment.
        /// </summary>
        private System.Data.DataTable _dataTable = new System.Data.DataTable();

        private readonly System.Windows.Forms.BindingSource _bindingSource = new System.Windows.Forms.BindingSource();

        private System.ComponentModel.IContainer components = null;

        private TorbeTro.MyControl.MyPanel panel1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyPanel panel4;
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
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;

        #region Windows 窗体设计器生成的代码

        public FnjbxxBrowseForm()
        {
            InitializeComponent();
        }

        private void OnGridCellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            OpenRecord(sender, e);
        }

        private void OnCloseClick(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>查询 lists the women's basic information by name (全部: every row; 清除 empties the box).</summary>
        private void QueryButton_Click(object sender, System.EventArgs e)
        {
            // Only button1 keeps the typed name. Any other sender (全部 or 清除) empties it first, so
            // no name condition is built.
            if (sender != button1) textBox1.Text = "";
            // The trimmed name goes into a LIKE pattern with single quotes doubled. For example, "
            // O'Neil " becomes sq_xm like '%O''Neil%'. A blank name passes an empty filter.
            _dataTable = _infoService.GetTable(textBox1.Text.Trim() == "" ? "" : "sq_xm like '%" + textBox1.Text.Trim().Replace("'", "''") + "%'");
            _bindingSource.DataSource = _dataTable;
            dataGridView1.DataSource = _bindingSource;
            // For example, 12 rows show 共 12 条.
            statusLabel1.Text = "共 " + _dataTable.Rows.Count + " 条";
        }

        /// <summary>Opens the editor of the current row (新增: a new one) docked beside this list.</summary>
        private void OpenRecord(object sender, System.EventArgs e)
        {
            // toolStripButton1 means new; any other sender edits the selected row.
            System.Data.DataRow dr = sender == toolStripButton1 || _bindingSource.Current == null ? null : ((System.Data.DataRowView)_bindingSource.Current).Row;
            // An edit request with nothing selected does nothing, so a double-click on an empty
            // list opens no editor.
            if (dr == null && sender != toolStripButton1) return;
            InfoEditForm f = new InfoEditForm(dr == null ? "新增" : "修改", dr, _dataTable, this);
            // The editor is non-modal, so this method does not reload the list after it.
            if (DockPanel != null) f.Show(DockPanel); else f.Show();
        }

        private void ActionButton_Click(object sender, System.EventArgs e)
        {
            // Each button other than toolStripButton3 goes to OpenRecord, which chooses between
            // new and edit. The delete branch reruns the query as button1, so the name filter
            // stays in force.
            if (sender != toolStripButton3) OpenRecord(sender, e);
            else if (_bindingSource.Current != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { _infoService.Delete((int)((System.Data.DataRowView)_bindingSource.Current)["id"]); QueryButton_Click(button1, e); }
        }
    }
}
