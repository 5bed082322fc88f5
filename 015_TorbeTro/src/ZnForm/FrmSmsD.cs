/*
 * An address book window over the HZ_TXL table. LoadBook fills responseBindingSource with the
 * entries and selfreportBindingSource with the number of entries in each 类别. DeleteEntry removes
 * the current entry after a confirmation and reloads both lists. Book and Delete are static, so
 * FrmSms runs the same queries on its own list. The Excel button exports the entries grid through
 * MyC1GridClass.C1GridToExcel.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    public partial class FrmSmsD : Form
    {
        DataTable DtTongXun;
        DataTable DtTable;
        private ToolStrip toolStrip1;
        private ToolStripButton btnSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnDel;
        private ToolStripButton btnExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnClose;
        private SplitContainer splitContainer1;
        private MyC1FlexGrid my_Grd;
        private MyC1FlexGrid my_Grd2;
        private ToolStripButton btnRefresh;
        public string RunStr { get; set; }

        private readonly BindingSource responseBindingSource = new BindingSource();
        private readonly BindingSource selfreportBindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FrmSmsD()
        {
            this.InitializeComponent();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            this.Fun_Excel(sender, e);
        }

        /// <summary>Exports the list to Excel.</summary>
        private void Fun_Excel(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.MyC1GridClass.C1GridToExcel(my_Grd);
        }

        /// <summary>The address book: HZ_TXL's entries with their 类别 (group) and 号码 (mobile).</summary>
        internal static DataTable Book()
        {
            // The column aliases are the names FrmSmsDedit reads (类别 and 号码). id is kept so Delete
            // and the update can find the row.
            return TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select id, fz as 类别, sj as 号码, xm as 姓名 from HZ_TXL order by fz, sj");
        }

        internal static void Delete(DataRow dr)
        {
            // The row must have an "id" column, which rows from Book always have. The id goes in
            // as a parameter, not as part of the SQL text.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("delete from HZ_TXL where id=@id", new System.Data.SqlClient.SqlParameter("@id", dr["id"]));
        }

        /// <summary>The entries, and the 类别 with how many entries each holds.</summary>
        private void LoadBook()
        {
            this.DtTongXun = Book();
            // For example, two entries in group A and one in group B give the rows (A, 2) and (B,
            // 1).
            this.DtTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select fz as 类别, count(*) as 数量 from HZ_TXL group by fz order by fz");
            this.responseBindingSource.DataSource = this.DtTongXun;
            this.selfreportBindingSource.DataSource = this.DtTable;
        }

        /// <summary>删除: the current entry, from the address book too.</summary>
        private void DeleteEntry(object sender, EventArgs e)
        {
            // With no current entry the pattern match fails and no prompt appears. After a delete
            // both lists are reloaded, so the per-类别 counts change with it.
            if (this.responseBindingSource.Current is DataRowView v && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除吗？", "yesno")) { Delete(v.Row); this.LoadBook(); }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
