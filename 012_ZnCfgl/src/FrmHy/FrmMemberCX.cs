/*
 * Read-only member lookup spread over three grids. The first grid lists da_hyinfo members whose
 * card number or name contains the search text. The other two show the da_hycz top-ups and da_hyxf
 * purchases of the member that bindingSource1 points at. btnQuery_Click, which Enter in the search
 * box also triggers, reloads the member list and then calls Member_Changed directly, so the lower
 * grids follow the new current row. Each grid has its own BindingSource and DataTable field, and
 * the table is replaced on every query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmHy
{
    /// <summary>
    /// 会员查询 的摘要说明。
    /// </summary>
    public partial class FrmMemberCX : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 
        /// <summary>
        /// The table names are spliced into the SQL text as constants; only the search values are
        /// passed as parameters.
        /// </summary>
        private const string _strDa_hyinfo = "da_hyinfo";
        private const string _strda_hycz = "da_hycz";
        private const string _strda_hyxf = "da_hyxf";
        private BraraRen.MyContral.TTextBoxEx txtQuery;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid2;
        TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid3;
        private readonly valvalio.MyClass.MyCommon _znG = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private DataTable _dt = new DataTable();

        private readonly BindingSource bindingSource2 = new BindingSource();
        private DataTable _dt2 = new DataTable();

        private readonly BindingSource bindingSource3 = new BindingSource();
        private DataTable _dt3 = new DataTable();
        private System.ComponentModel.IContainer components = null;
        public FrmMemberCX()
        {
            InitializeComponent();
        }
        #endregion

        #region
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region
        private void toolStrip1_btRefresh(object sender, EventArgs e)
        {
            // Refresh only repaints the form. It runs no query, so the grids keep the data last
            // loaded.
            this.Refresh();
        }
        #endregion

        #region
        private void toolStripBtnhelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("4502");
        }
        #endregion

        #region
        private void txtQuery_EnterPressed(object sender, EventArgs e)
        {
            // Pressing Enter runs exactly the same query as the button.
            btnQuery_Click(sender, e);
        }
        #endregion
    
        #region 查询
        /// <summary>Members whose card number or name holds the text typed.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The pattern wraps the trimmed text in %, so an empty box gives "%%" and lists every
            // member whose card number or name is not null. A % or _ typed in the box also acts as
            // a wildcard.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strDa_hyinfo + " where hykh like @q or xm like @q", new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@q", "%" + txtQuery.Text.Trim() + "%") });
            bindingSource1.DataSource = _dt;
            // The grid is bound through bindingSource1 so that Member_Changed can read the chosen
            // member from that source.
            c1FlexGrid1.DataSource = bindingSource1;
            Configuration.Models.Cfgl.SetCaptions(c1FlexGrid1, "hykh:会员卡号,xm:姓名,xb:性别,dh:电话,ye:余额,kkrq:开卡日期");
            // This is called directly so the lower grids match the current row of the new list.
            Member_Changed(sender, e);
        }

        /// <summary>The top-ups (da_hycz) and purchases (da_hyxf) of the member chosen.</summary>
        private void Member_Changed(object sender, EventArgs e)
        {
            // With no current row, such as after an empty result, the card number becomes an empty
            // string. That matches only history rows whose hykh is itself empty.
            string strKh = bindingSource1.Position >= 0 && bindingSource1.Position < bindingSource1.Count && bindingSource1.Current is DataRowView v ? v["hykh"].ToString() : "";
            // The second query below gets a new array rather than this one, because a SqlParameter
            // can belong to only one command's parameter collection at a time.
            var p = new[] { new System.Data.SqlClient.SqlParameter("@kh", strKh) };
            // A null result becomes an empty table, so the grid never gets a null source. order by
            // rq lists the oldest entries first.
            _dt2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select rq, je, fs, czy from " + _strda_hycz + " where hykh = @kh order by rq", p) ?? new DataTable();
            _dt3 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select rq, je, czy from " + _strda_hyxf + " where hykh = @kh order by rq",
                new[] { new System.Data.SqlClient.SqlParameter("@kh", strKh) }) ?? new DataTable();
            bindingSource2.DataSource = _dt2;
            c1FlexGrid2.DataSource = bindingSource2;
            Configuration.Models.Cfgl.SetCaptions(c1FlexGrid2, "rq:充值日期,je:充值金额,fs:方式,czy:操作员");
            bindingSource3.DataSource = _dt3;
            c1FlexGrid3.DataSource = bindingSource3;
            Configuration.Models.Cfgl.SetCaptions(c1FlexGrid3, "rq:消费日期,je:消费金额,czy:操作员");
        }
        #endregion
}
}
