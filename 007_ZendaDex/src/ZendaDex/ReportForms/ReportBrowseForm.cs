/*
 * Lists information change records in a grid and handles add, edit and delete. Refresh_date
 * fetches rows through ReportService3 with an optional LIKE filter on xxlr and rebinds the grid.
 * Double-clicking a cell and 修改 both go to ActionButton_Click, which opens FrmSqWsjdxxbgEdit
 * modally or deletes after a confirmation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using valvalio;
using valvalio.MyClass;
using valvalio.MyContral;
namespace ZendaDex.ReportForms
{
    public partial class ReportBrowseForm : DockContent
    {
        readonly MyCommon _myCommon = new MyCommon();
 
        readonly Logic.ReportService3 _SqWsjdxxbgBll = new Logic.ReportService3();
        DataTable _dt = new DataTable();
        readonly BindingSource _bs = new BindingSource();
        public ReportBrowseForm()
        {
            InitializeComponent();
        }
        private void MybtnRefresh_Click(object sender, EventArgs e)
        {
            Refresh_date();
        }
        private void DataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            MybtnEdite_Click(sender,e);
        }
        private void MybtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The reports, filtered by the query text on 信息内容.</summary>
        private void Refresh_date()
        {
            // Doubling single quotes keeps a quote typed into the query from ending the SQL
            // literal: O'Neil becomes xxlr like '%O''Neil%'.
            string s = mytxtQuery.Text.Trim().Replace("'", "''");
            _dt = _SqWsjdxxbgBll.GetTable(s == "" ? "" : "xxlr like '%" + s + "%'");
            _bs.DataSource = _dt;
            dataGridView1.DataSource = _bs;
        }

        /// <summary>修改 opens the current report.</summary>
        private void MybtnEdite_Click(object sender, EventArgs e)
        {
            if (_bs.Current != null) ActionButton_Click(sender, e);
        }

        /// <summary>新增 / 修改 / 删除.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // The add button always passes a null row. The other buttons take the current row,
            // which is null when the grid has no current item.
            DataRow dr = sender == mybtnAdd || _bs.Current == null ? null : ((DataRowView)_bs.Current).Row;
            // A delete needs both a row and a yes answer. The cast requires the id column to hold
            // an Int32.
            if (sender == mybtnDelete) { if (dr != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) _SqWsjdxxbgBll.Delete((int)dr["id"]); }
            else if (dr != null || sender == mybtnAdd) new FrmSqWsjdxxbgEdit(_dt, dr, TorbeTro.SelteVia.ZnPublicClass.StrCzy).ShowDialog();
            // The refresh runs after every action, even when the dialog was cancelled or the
            // delete declined.
            Refresh_date();
        }
    }
}
