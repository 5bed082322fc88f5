/*
 * Lists the da_hyinfo members in one grid with a head count and a balance total, and opens the
 * dialogs that change them. CurrentMember reads the selected row from the grid's BindingSource.
 * Edit, delete, top-up and history start from that row; add starts from a blank form. Every path
 * that may change data ends by calling btnQuery_Click again, which reloads the grid and the
 * totals. Edit and delete pass on the live grid row, so they depend on a query having loaded and
 * named _dt first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmHy
{
    /// <summary>
    /// 会员资料 的摘要说明
    /// </summary>
    public partial class FrmMemberManagementSet : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量
        private DataTable _dt = null;
        /// <summary>
        /// This name is used both in the SQL and as the loaded table's TableName.
        /// </summary>
        private const string _strTable = "da_hyinfo";
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private System.Windows.Forms.Label label1;
        private BraraRen.MyContral.TTextBoxEx txtQuery;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.Label label2;
        private readonly valvalio.MyClass.MyCommon _znG = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmMemberManagementSet()
        {
            InitializeComponent();
        }

        #region 退出
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion



        #region 帮助
        private void toolStripBtnhelp_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("4501");
        }
        #endregion

        #region 查询
        /// <summary>The members (da_hyinfo) whose card number or name holds the text.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // coalesce turns a null card number or name into '', so with an empty search box
            // ("%%") every member is listed, sorted by card number. A null result becomes an empty
            // table, so the count and total below still work.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " where coalesce(hykh, '') like @q or coalesce(xm, '') like @q order by hykh",
                new[] { new System.Data.SqlClient.SqlParameter("@q", "%" + txtQuery.Text.Trim() + "%") }) ?? new DataTable();
            // The table is named because its rows are later handed on alone, and each row still
            // reaches this name through Row.Table.
            _dt.TableName = _strTable;
            _bs.DataSource = _dt;
            c1FlexGrid1.DataSource = _bs;
            Configuration.Models.Cfgl.SetCaptions(c1FlexGrid1, "hykh:会员卡号,xm:姓名,xb:性别,csrq:出生日期,dh:电话,dz:地址,ye:余额,kkrq:开卡日期,bz:备注");
            // The total runs over every loaded row. For example, balances 50, 25.5 and 0 give "会员
            // 3 人，余额合计 75.50".
            label2.Text = "会员 " + _dt.Rows.Count + " 人，余额合计 " + _dt.Rows.Cast<DataRow>().Sum(r => TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(r["ye"])).ToString("0.00");
        }
        #endregion

        private DataRow CurrentMember()
        {
            // Returns null when nothing is loaded or the position lies outside the list. Otherwise
            // it returns the DataRow behind the current grid row, not a copy.
            return _bs.Position >= 0 && _bs.Position < _bs.Count && _bs.Current is DataRowView v ? v.Row : null;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once it returns, and the list is requeried
            // whether or not a member was saved.
            using (var frm = new FrmMemberAdded()) frm.ShowDialog(this);
            btnQuery_Click(sender, e);
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            DataRow dr = CurrentMember();
            if (dr == null) { TorbeTro.SelteVia.ZnGeneral.JbMess("请先查询并选择会员！"); return; }
            // The dialog receives the live row and its table and writes into that row. The requery
            // afterwards replaces _dt anyway.
            using (var frm = new FrmMemberAdded("修改", dr, _dt)) frm.ShowDialog(this);
            btnQuery_Click(sender, e);
        }

        /// <summary>A member is deleted only with no balance left on the card.</summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            DataRow dr = CurrentMember();
            if (dr == null) return;
            // Any nonzero balance, negative ones included, blocks the delete; only a balance of 0
            // lets it go on.
            if (TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["ye"]) != 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("会员卡还有余额，不能删除！"); return; }
            // The yes/no answer from JbMess decides; answering no leaves everything unchanged.
            if (!TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除会员 " + dr["xm"] + " 吗？", "yesno")) return;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(dr);
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// strTitle becomes the dialog's mode: Frm会员卡充值 treats a title containing 消费 as a purchase
        /// and any other title as a top-up. With no member selected, the dialog opens with an
        /// editable card number box.
        /// </summary>
        private void Card_Click(string strTitle)
        {
            DataRow dr = CurrentMember();
            using (var frm = dr == null ? new Frm会员卡充值(strTitle) : new Frm会员卡充值(dr, strTitle)) frm.ShowDialog(this);
            // The list is requeried after the dialog so the balance column and the total show the
            // new amounts.
            btnQuery_Click(this, EventArgs.Empty);
        }

        private void Records_Click(object sender, EventArgs e)
        {
            DataRow dr = CurrentMember();
            // An empty card number is passed when nothing is selected. No requery follows, because
            // the history form only reads data.
            using (var frm = new Frm会员充值消费查询_所有(dr == null ? "" : dr["hykh"].ToString())) frm.ShowDialog(this);
        }
    }
}
