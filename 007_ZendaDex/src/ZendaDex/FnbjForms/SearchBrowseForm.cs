/*
 * Searches the SearchService records by text, shows them in a grid, and opens FunctionEditForm
 * modally to add or edit one. LoadData builds the filter from textBox1 on Load and after every
 * edit or delete. The action buttons share ActionButton_Click, which sends the new and edit
 * buttons to ViewRecord and treats any other sender as a confirmed delete of the current row.
 */
using System;
using System.Windows.Forms;
using System.Data;

using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using ZendaDex.Logic;

using TorbeTro.SelteVia;


namespace ZendaDex.FnbjForms
{
    public partial class SearchBrowseForm : DockContent
    {
        private readonly MyCommon myCommon = new MyCommon();
        private readonly SearchService myBll = new SearchService();
        private DataTable myDataTable = new DataTable();
        private BindingSource myBindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        public SearchBrowseForm()
        {
            InitializeComponent();
        }

        private void SearchBrowseForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void myDataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ViewRecord(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The birth certificates, filtered by the query text (新生儿姓名 or 证明编号).</summary>
        private void LoadData()
        {
            // Each single quote is doubled before the text goes inside the like literals, so a'b
            // becomes a''b.
            string s = textBox1.Text.Trim().Replace("'", "''");
            // An empty query passes an empty filter. Otherwise " ab " becomes "xsrxm like '%ab%'
            // or cszbh like '%ab%'", which matches either column containing the text.
            myDataTable = myBll.GetTable(s == "" ? "" : "xsrxm like '%" + s + "%' or cszbh like '%" + s + "%'");
            myDataGridView1.DataSource = myDataTable;
        }

        private void ViewRecord(object sender, EventArgs e)
        {
            // The first button always means a new record; any other sender edits the current row,
            // or starts a new record when there is none.
            DataRow dr = sender == myButtonPelmenia1 || myDataGridView1.CurrentRow == null ? null : ((DataRowView)myDataGridView1.CurrentRow.DataBoundItem).Row;
            // The flag is "新增" for a null row and "修改" otherwise.
            new FunctionEditForm(myDataTable, dr, dr == null ? "新增" : "修改").ShowDialog();
            // Re-runs the current query after the dialog closes.
            LoadData();
        }

        private void ActionButton_Click(object sender, EventArgs e)
        {
            DataRow dr = myDataGridView1.CurrentRow == null ? null : ((DataRowView)myDataGridView1.CurrentRow.DataBoundItem).Row;
            // && binds tighter than ||, so the first button always opens a new record and the
            // second edits only when a row is current. Every other case falls to the delete
            // branch, which needs a current row, a yes answer and an Int32 id.
            if (sender == myButtonPelmenia1 || dr != null && sender == myButtonPelmenia2) ViewRecord(sender, e);
            else if (dr != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { myBll.Delete((int)dr["id"]); LoadData(); }
        }
    }
}
