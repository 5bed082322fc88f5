/*
 * Grid of the ChargeService records for the person in the master row, looked up by sq_sfdm. The
 * data is fetched on Load and fetched again after each edit dialog and each delete. Adding,
 * editing and grid double-click all reach EditRow, which opens FrmSqFnchfsEdit modally with a flag
 * of "新增" when there is no row and "修改" when there is one. Deleting asks for confirmation and
 * removes the record by its id.
 */
using System;
using System.Data;
using System.Windows.Forms;

using valvalio.MyClass;
using valvalio.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;
using ZendaDex.Logic;
using TorbeTro.SelteVia;

namespace ZendaDex.FnbjForms
{
    public partial class FrmSqFnchfsBrow : DockContent
    {
        private readonly MyCommon myCommon = new MyCommon();
        /// <summary>
        /// The person row; its sq_sfdm drives the query and it is passed to the editor, which reads
        /// the same column when saving.
        /// </summary>
        private DataRow myMasterRow;
        /// <summary>
        /// Passed through to the editor and not used here otherwise.
        /// </summary>
        private string myRzxh;
        private readonly ChargeService myBll = new ChargeService();
        /// <summary>
        /// Replaced on every LoadData; the editor receives whichever table is current when it
        /// opens.
        /// </summary>
        private DataTable myDataTable = new DataTable();
        private BindingSource myBindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnNewRecord;
        private System.Windows.Forms.ToolStripButton btnAlter;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton tsbSet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripDropDownButton tsbClose;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripButton btnOutput;
        public FrmSqFnchfsBrow(DataTable currentTable, DataRow masterRow, string rzxh)
        {
            myRzxh = rzxh;
            myMasterRow = masterRow;
            myDataTable = currentTable;
            InitializeComponent();
        }

        private void FrmSqFnchfsBrow_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void myDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a cell behaves like the edit button, so it does nothing when no row
            // is current.
            btnAlter_Click(sender, e);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The person's records (by 身份代码 of the master row).</summary>
        private void LoadData()
        {
            myDataTable = myBll.GetTable(FrmSQ.SqBind.Where("sq_sfdm", myMasterRow["sq_sfdm"]));
            // The grid shows the new table as soon as it becomes the DataSource.
            myDataGridView1.DataSource = myDataTable;
        }

        private DataRow CurrentRow()
        {
            // Goes from the grid row to the DataRowView it is bound to and then to the DataRow, or
            // returns null with no current row.
            return myDataGridView1.CurrentRow == null ? null : ((DataRowView)myDataGridView1.CurrentRow.DataBoundItem).Row;
        }

        private void EditRow(DataRow dr)
        {
            // The argument order here must match FrmSqFnchfsEdit's constructor, which takes the
            // flag, the row, the master row, rzxh and the table, in that order.
            new FrmSqFnchfsEdit(dr == null ? "新增" : "修改", dr, myMasterRow, myRzxh, myDataTable).ShowDialog();
            // Reloading after the dialog also picks up records added with 保存并新增.
            LoadData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            EditRow(null);
        }

        private void btnAlter_Click(object sender, EventArgs e)
        {
            if (CurrentRow() != null) EditRow(CurrentRow());
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deletes only a current row the user has confirmed; the id must be an Int32.
            if (CurrentRow() != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { myBll.Delete((int)CurrentRow()["id"]); LoadData(); }
        }
    }
}
