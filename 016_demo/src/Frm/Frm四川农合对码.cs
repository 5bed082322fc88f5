using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace demo.Frm
{
    /// <summary>
    /// 四川农合对码：the hospital's items (drugs of yp_ypxxb, other items of yp_sfxm) beside the downloaded 农合 catalogue of
    /// the kind (SC_Med / SC_SW / SC_Items); 对码 keeps the chosen pair in SC_DM, 取消对码 drops it. A fee line (zy_cfq)
    /// goes to the centre under the 农合 code (ypmc) of its item's pair (ApplyTo, before an upload).
    /// </summary>
    public class Frm四川农合对码 : Form
    {
        readonly BindingSource _bsHis = new BindingSource(), _bsNh = new BindingSource();
        private ToolStripComboBox T项目分类;
        private ToolStripTextBox T检索;
        private DataGridView GridHis, GridNh;

        public Frm四川农合对码()
        {
            InitializeComponent();
            T项目分类.Text = "药品";
        }

        private static string NhTable(string strLb) => strLb == "卫生材料" ? "SC_SW" : strLb == "诊疗项目" ? "SC_Items" : "SC_Med";

        private void T项目分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            string lb = T项目分类.Text;
            string his = lb == "药品" ? "select ypbm as HISBM, ypmc as HISMC, gg as GG from yp_ypxxb" : "select xmbm as HISBM, xmmc as HISMC, '' as GG from yp_sfxm";
            _bsHis.DataSource = RunSqlCommon.GetDataTableSql("select h.*, d.NHID as 农合编码, d.NHMC as 农合名称 from (" + his + ") h left join SC_DM d on d.HISBM=h.HISBM and d.LB=@lb order by h.HISBM",
                new[] { new SqlParameter("@lb", lb) });
            string name = lb == "卫生材料" ? "NAME" : lb == "诊疗项目" ? "xmmc" : "commodityname";
            _bsNh.DataSource = RunSqlCommon.GetDataTableSql("select NHID, " + name + " as MC from " + NhTable(lb) + " order by NHID");
            T检索_TextChanged(sender, e);
        }

        private void T检索_TextChanged(object sender, EventArgs e)
        {
            string s = T检索.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]");
            _bsNh.Filter = s.Length == 0 ? null : string.Format("NHID like '{0}%' or MC like '%{0}%'", s);
        }

        private void B对码_Click(object sender, EventArgs e)
        {
            DataRowView his = _bsHis.Current as DataRowView, nh = _bsNh.Current as DataRowView;
            if (his == null || nh == null)
            {
                ZnGeneral.JbMess("请选择医院项目和农合项目后继续！");
                return;
            }
            DbHelperMsSql.ExecuteSql("delete from SC_DM where LB=@lb and HISBM=@his", new SqlParameter("@lb", T项目分类.Text), new SqlParameter("@his", his["HISBM"]));
            DbHelperMsSql.ExecuteSql("insert into SC_DM (LB, HISBM, HISMC, NHID, NHMC) values (@lb, @his, @hismc, @nh, @nhmc)", new SqlParameter("@lb", T项目分类.Text),
                new SqlParameter("@his", his["HISBM"]), new SqlParameter("@hismc", his["HISMC"]), new SqlParameter("@nh", nh["NHID"]), new SqlParameter("@nhmc", nh["MC"]));
            his["农合编码"] = nh["NHID"];
            his["农合名称"] = nh["MC"];
        }

        private void B取消对码_Click(object sender, EventArgs e)
        {
            DataRowView his = _bsHis.Current as DataRowView;
            if (his == null || string.IsNullOrEmpty(his["农合编码"].ToString())) return;
            DbHelperMsSql.ExecuteSql("delete from SC_DM where LB=@lb and HISBM=@his", new SqlParameter("@lb", T项目分类.Text), new SqlParameter("@his", his["HISBM"]));
            his["农合编码"] = DBNull.Value;
            his["农合名称"] = DBNull.Value;
        }

        /// <summary>The 农合 code of each paired item onto an admission's fee lines not yet uploaded (in place of the item's name that 003's charging keeps there).</summary>
        public static void ApplyTo(object glid)
        {
            DbHelperMsSql.ExecuteSql("update zy_cfq set ypmc=(select max(NHID) from SC_DM where SC_DM.HISBM=zy_cfq.xmbm) where glid=@id and (ISSC=0 or ISSC is null) " +
                "and xmbm in (select HISBM from SC_DM)", new SqlParameter("@id", glid));
        }

        private void InitializeComponent()
        {
            this.T项目分类 = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            this.T检索 = new ToolStripTextBox();
            this.GridHis = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = this._bsHis };
            this.GridNh = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, DataSource = this._bsNh };
            this.T项目分类.Items.AddRange(new object[] { "药品", "卫生材料", "诊疗项目" });
            this.T项目分类.SelectedIndexChanged += new EventHandler(this.T项目分类_SelectedIndexChanged);
            this.T检索.TextChanged += new EventHandler(this.T检索_TextChanged);
            var tool = new ToolStrip();
            tool.Items.Add(new ToolStripLabel("项目分类"));
            tool.Items.Add(this.T项目分类);
            tool.Items.Add(new ToolStripLabel("检索农合项目（编码、名称）"));
            tool.Items.Add(this.T检索);
            tool.Items.Add("对码", null, this.B对码_Click);
            tool.Items.Add("取消对码", null, this.B取消对码_Click);
            tool.Items.Add("返回[&X]", null, (s, e) => Close());
            var split = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 480 };
            split.Panel1.Controls.Add(this.GridHis);
            split.Panel1.Controls.Add(new Label { Text = "医院项目", Dock = DockStyle.Top });
            split.Panel2.Controls.Add(this.GridNh);
            split.Panel2.Controls.Add(new Label { Text = "农合目录", Dock = DockStyle.Top });
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(split);
            this.Controls.Add(tool);
            this.Text = "四川农合对码";
        }
    }
}
