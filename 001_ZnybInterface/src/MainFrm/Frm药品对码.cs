using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybInterface.MainFrm
{
    /// <summary>
    /// 医保项目对码：医院项目（yp_ypxxb 药品、yp_sfxm 收费项目）与下载的医保目录（strTable，按编码、名称、拼音码查找）的一行配对；
    /// 对码存入 YB_XMDM，取消对码删去。费用上传前 ApplyTo 把配对的医保编码写入该项目未上传的住院费用明细（zy_cfq.ypmc）。
    /// </summary>
    public class Frm药品对码 : DockContent
    {
        readonly string _strTable, _strBm, _strMc, _strPy;
        readonly BindingSource _bs = new BindingSource(), _bsHis = new BindingSource();
        private ToolStripTextBox T检索;
        private DataGridView myDataGridView1, GridHis;

        public Frm药品对码(string strTable, string strBm, string strMc, string strPy, int iLx)
        {
            _strTable = strTable;
            _strBm = strBm;
            _strMc = strMc;
            _strPy = strPy;
            InitializeComponent();
            _bs.DataSource = MySql.GetDataTable("*", strTable, "");
            _bsHis.DataSource = RunSqlCommon.GetDataTableSql("select h.*, d.YBBM as 医保编码, d.YBMC as 医保名称 from (select '药品' as LB, ypbm as HISBM, ypmc as HISMC, gg as GG from yp_ypxxb " +
                "union all select '项目', xmbm, xmmc, '' from yp_sfxm) h left join YB_XMDM d on d.HISBM=h.HISBM and d.YBTABLE=@t order by h.LB, h.HISBM", new[] { new SqlParameter("@t", strTable) });
        }

        private void T检索_TextChanged(object sender, EventArgs e)
        {
            string s = T检索.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]");
            _bs.Filter = s.Length == 0 ? null : string.Format("{0} like '{3}%' or {1} like '%{3}%' or {2} like '{3}%'", _strBm, _strMc, _strPy, s);
        }

        private void B对码_Click(object sender, EventArgs e)
        {
            DataRowView his = _bsHis.Current as DataRowView, yb = _bs.Current as DataRowView;
            if (his == null || yb == null)
            {
                ZnGeneral.JbMess("请选择医院项目和医保项目后继续！");
                return;
            }
            DbHelperMsSql.ExecuteSql("delete from YB_XMDM where YBTABLE=@t and HISBM=@his", new SqlParameter("@t", _strTable), new SqlParameter("@his", his["HISBM"]));
            DbHelperMsSql.ExecuteSql("insert into YB_XMDM (YBTABLE, HISBM, HISMC, YBBM, YBMC) values (@t, @his, @hismc, @yb, @ybmc)", new SqlParameter("@t", _strTable),
                new SqlParameter("@his", his["HISBM"]), new SqlParameter("@hismc", his["HISMC"]), new SqlParameter("@yb", yb[_strBm]), new SqlParameter("@ybmc", yb[_strMc]));
            his["医保编码"] = yb[_strBm];
            his["医保名称"] = yb[_strMc];
        }

        private void B取消对码_Click(object sender, EventArgs e)
        {
            DataRowView his = _bsHis.Current as DataRowView;
            if (his == null || string.IsNullOrEmpty(his["医保编码"].ToString())) return;
            DbHelperMsSql.ExecuteSql("delete from YB_XMDM where YBTABLE=@t and HISBM=@his", new SqlParameter("@t", _strTable), new SqlParameter("@his", his["HISBM"]));
            his["医保编码"] = DBNull.Value;
            his["医保名称"] = DBNull.Value;
        }

        /// <summary>The paired code of each item (YB_XMDM of the catalogue strTable) onto the admission's fee lines not yet uploaded.</summary>
        public static void ApplyTo(string strTable, object zyh)
        {
            DbHelperMsSql.ExecuteSql("update zy_cfq set ypmc=(select max(YBBM) from YB_XMDM where YBTABLE=@t and HISBM=zy_cfq.xmbm) where glid in (select id from zy_fzxxb where zy_zyh=@zyh) " +
                "and (ISSC=0 or ISSC is null) and xmbm in (select HISBM from YB_XMDM where YBTABLE=@t)", new SqlParameter("@t", strTable), new SqlParameter("@zyh", zyh));
        }

        private void InitializeComponent()
        {
            this.T检索 = new ToolStripTextBox();
            this.myDataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = this._bs };
            this.GridHis = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = this._bsHis };
            var tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("检索医保项目（编码、名称、拼音码）"));
            tool.Items.Add(this.T检索);
            tool.Items.Add("对码", null, this.B对码_Click);
            tool.Items.Add("取消对码", null, this.B取消对码_Click);
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            this.T检索.TextChanged += new EventHandler(this.T检索_TextChanged);
            var split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 450 };
            split.Panel1.Controls.Add(this.GridHis);
            split.Panel1.Controls.Add(new Label { Text = "医院项目", Dock = DockStyle.Top });
            split.Panel2.Controls.Add(this.myDataGridView1);
            split.Panel2.Controls.Add(new Label { Text = "医保目录", Dock = DockStyle.Top });
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(split);
            this.Controls.Add(tool);
            this.Text = "医保项目对码";
        }
    }
}
