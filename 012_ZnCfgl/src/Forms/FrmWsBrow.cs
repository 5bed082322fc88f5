/*
 * Searches the HZ_WSB documents by name or number and lists them in dataGridView1 through
 * _binding. Adding or changing a document opens FrmWsEdit on a row of _dt, and deleting one
 * removes the current row. The list is re-queried after every edit or delete, which replaces _dt
 * with a new table.
 */
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
    public partial class FrmWsBrow : DockContent
    {
        private const string _strTable = "HZ_WSB";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private TorbeTro.MyControl.MyButtonPelmenia button6;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label1;
        private BraraRen.MyContral.TTextBoxEx textBox1;
        private Label label2;
        private RichTextBox richTextBox1;
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyButtonPelmenia button7;

        readonly MyCommon _cl = new MyCommon();
        readonly BindingSource _binding = new BindingSource();
        /// <summary>
        /// Replaced by each query; a new document's row comes from this table's NewRow.
        /// </summary>
        DataTable _dt = new DataTable();
        string _strWhere = "";
        private IContainer components = null;

        public FrmWsBrow()
        {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>The documents (HZ_WSB) whose name or number holds the text; the one chosen shows on the right.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            // Both columns are coalesced, so documents with a null name or number still match an
            // empty search. The same @q parameter is used twice.
            _strWhere = "coalesce(wsmc, '') like @q or coalesce(wsbh, '') like @q";
            // Newest first by date, with higher id first on the same date.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " where " + _strWhere + " order by rq desc, id desc",
                new[] { new System.Data.SqlClient.SqlParameter("@q", "%" + textBox1.Text.Trim() + "%") }) ?? new DataTable();
            _dt.TableName = _strTable;
            _binding.DataSource = _dt;
            dataGridView1.DataSource = _binding;
            Configuration.Models.Cfgl.SetCaptions(dataGridView1, "wsbh:编号,wsmc:名称,wslx:类别,ks:科室,zz:作者,rq:日期,ys:页数");
            label2.Text = "文书 " + _dt.Rows.Count + " 份";
        }

        /// <summary>新增 (a new row of the list's table) or 修改 (the one chosen) in FrmWsEdit.</summary>
        private void Edit(string strCzlx)
        {
            // 新增 gives a detached row of _dt that is not yet in Rows; any other mode edits the
            // current row, or null when nothing is current.
            DataRow dr = strCzlx == "新增" ? _dt.NewRow() : _binding.Current is DataRowView v ? v.Row : null;
            if (dr == null) { ZnGeneral.JbMess("请选择要修改的文书！"); return; }
            // The dialog is modal and disposed when it closes.
            using (var frm = new FrmWsEdit(strCzlx, dr)) frm.ShowDialog(this);
            // The list is re-queried whatever the dialog returned.
            Query_Click(this, EventArgs.Empty);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // A current row and a confirmed yesno prompt are both needed before the delete goes
            // ahead.
            if (!(_binding.Current is DataRowView v) || !ZnGeneral.JbMess("确定删除文书 " + v["wsmc"] + " 吗？", "yesno")) return;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(v.Row);
            Query_Click(sender, e);
        }
    }
}
