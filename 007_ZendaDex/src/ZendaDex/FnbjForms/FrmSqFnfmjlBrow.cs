/*
 * Lists the delivery records of one person (_parentRow) from RecordService, filtered on the
 * person's sq_sfdm, and lets the user add, edit or delete them. Additions and edits go through a
 * modal FrmSqFnfmjlEdit followed by a reload. Confirmed deletes remove the row by its id and
 * reload.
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
    public partial class FrmSqFnfmjlBrow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Needs an sq_sfdm column; LoadData reads it on every load.
        /// </summary>
        private readonly System.Data.DataRow _parentRow;
        private readonly string _mode;
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();

        private readonly ZendaDex.Logic.RecordService _recordService = new ZendaDex.Logic.RecordService();

        /// <summary>
        /// Starts as the caller's table and is replaced by each load.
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripButton toolStripButton4;

        #region Windows 窗体设计器生成的代码

        public FrmSqFnfmjlBrow(System.Data.DataTable dataTable, System.Data.DataRow parentRow, string mode)
        {
            _mode = mode;
            _parentRow = parentRow;
            _dataTable = dataTable;
            InitializeComponent();
        }

        private void OnRefreshClick(object sender, System.EventArgs e)
        {
            LoadData();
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

        /// <summary>The delivery records of the person (by 身份代码).</summary>
        private void LoadData()
        {
            _dataTable = _recordService.GetTable(ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", _parentRow["sq_sfdm"]));
            _bindingSource.DataSource = _dataTable;
            dataGridView1.DataSource = _bindingSource;
        }

        private void OpenRecord(object sender, System.EventArgs e)
        {
            // toolStripButton1 always means a new record. With no selection, any other sender does
            // too.
            System.Data.DataRow dr = sender == toolStripButton1 || _bindingSource.Current == null ? null : ((System.Data.DataRowView)_bindingSource.Current).Row;
            // Here the selected row comes before the parent row, the reverse of the order the
            // first-visit list uses, and _mode goes fourth. The reload runs when the modal editor
            // closes.
            new FrmSqFnfmjlEdit(dr == null ? "新增" : "修改", dr, _parentRow, _mode, _dataTable).ShowDialog();
            LoadData();
        }

        /// <summary>新增 / 修改 / 删除 of the toolbar.</summary>
        private void ActionButton_Click(object sender, System.EventArgs e)
        {
            // Opens the editor for 新增 or for a selected row. toolStripButton3 instead deletes the
            // selected row after a yes/no prompt, and its id cell is unboxed to int.
            if (sender != toolStripButton3) { if (sender == toolStripButton1 || _bindingSource.Current != null) OpenRecord(sender, e); }
            else if (_bindingSource.Current != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { _recordService.Delete((int)((System.Data.DataRowView)_bindingSource.Current)["id"]); LoadData(); }
        }
    }
}
