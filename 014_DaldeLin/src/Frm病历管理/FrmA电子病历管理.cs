/*
 * Finds patients by a text match on 住院号, 病案号 or name, shows their record summaries in a grid, and
 * opens the chosen patient's case front page for editing. The query method loads a fresh table and
 * binds it through the shared binding source to the grid. The edit and refresh buttons both rerun
 * that query with the text box's current contents. Editing reads the binding source's current row,
 * so it needs a query to have filled the grid first.
 */
using System;
using TorbeTro.MyControl;
namespace DaldeLin.Frm病历管理
{
    public partial class FrmA电子病历管理 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Holds the query result. The edit button takes its selected row from here, so the grid
        /// and the edit action always refer to the same row.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource _bindingSource=new System.Windows.Forms.BindingSource();
        /// <summary>
        /// Fixed table name used by this form's queries.
        /// </summary>
        private readonly string _tableName = "tb_blfzxx1";
        private System.Data.DataTable _dataTable;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView treeView1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ImageList imageList1;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private TorbeTro.MyControl.ButtonFrame buttonFrame1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer builds the controls, so fields like the grid are null until this call
        /// returns.
        /// </summary>
        public FrmA电子病历管理()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refresh repeats the current query rather than reloading the tree.
        /// </summary>
        private void ToolStripButtonRefresh_Click(object sender, EventArgs e)
        {
            ButtonQuery_Click(sender, e);
        }

        /// <summary>Patients' record summaries (tb_blfzxx1) whose 住院号, 病案号 or name holds the query text.</summary>
        private void ButtonQuery_Click(object sender, EventArgs e)
        {
            // The trimmed text is wrapped in % wildcards, so "张" becomes "%张%" and matches
            // anywhere in a field. Empty text becomes "%%", which matches every row where at least
            // one of the three columns is not null.
            _dataTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _tableName + " where xx_zyh like @q or xx_bah like @q or xx_xm like @q order by xx_zyh",
                new[] { new System.Data.SqlClient.SqlParameter("@q", "%" + myTextBox1.Text.Trim() + "%") });
            _dataTable.TableName = _tableName;
            _bindingSource.DataSource = _dataTable;
            // The grid is rebound on every query, and with select * it shows every column of the
            // table.
            myC1FlexGrid1.DataSource = _bindingSource;
        }

        /// <summary>修改: the chosen patient's case front page (FrmB病案首页); the list is read again after.</summary>
        private void ToolStripButtonEdit_Click(object sender, EventArgs e)
        {
            // Current is null before any query, or when the query returns no rows, so the user
            // gets a message instead of an empty dialog.
            if (!(_bindingSource.Current is System.Data.DataRowView v)) { TorbeTro.SelteVia.ZnGeneral.JbMess("请先选择病人！"); return; }
            // The using block disposes the modal dialog once it closes.
            using (var f = new FrmB病案首页("", v.Row)) f.ShowDialog(this);
            // The list is read again so that edits made in the dialog appear. The search uses the
            // box's present text, which may differ from the text of the earlier query.
            ButtonQuery_Click(sender, e);
        }

        private void ToolStripButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
