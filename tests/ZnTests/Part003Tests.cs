using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>003 ZenriRix: admission, patient status, charges, orders, inpatient queries and their rules.</summary>
    public class Part003Tests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, F).Invoke(o, args);

        private static int N(string sql) => Convert.ToInt32(DbHelperMsSql.GetSingle("", sql));

        /// <summary>A patient admitted as zyh (tb_blfzxx1 + zy_fzxxb, no lines), as the inpatient list gives it.</summary>
        private static DataRow Patient(string zyh)
        {
            RunSqlCommon.RunMysql("delete from zy_cfq where glid in (select id from zy_fzxxb where zy_zyh = '" + zyh + "')");
            RunSqlCommon.RunMysql("delete from zy_fzxxb where zy_zyh = '" + zyh + "'");
            RunSqlCommon.RunMysql("delete from tb_blfzxx1 where xx_zyh = '" + zyh + "'");
            RunSqlCommon.RunMysql("insert into tb_blfzxx1 (xx_zyh, xx_xm, xx_rykb, xx_ks, xx_ryrq) values ('" + zyh + "', N'测003', N'内科', N'一病区', '2026-01-05 08:00:00')");
            RunSqlCommon.RunMysql("insert into zy_fzxxb (zy_zyh, ybbs) values ('" + zyh + "', 0)");
            return RunSqlCommon.GetDataTableSql("select * from QueryBlfzxxZyFzxy where zy_zyh = '" + zyh + "'").Rows[0];
        }

        [Fact]
        public void AdmissionIsSavedAndListed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from zy_fzxxb where zy_zyh = 'Z0031'");
            RunSqlCommon.RunMysql("delete from tb_blfzxx1 where xx_zyh = 'Z0031'");
            int before = N("select count(*) from zy_fzxxb") + N("select count(*) from tb_blfzxx1");
            var dt = RunSqlCommon.GetDataTableSql("select * from QueryBlfzxxZyFzxy where 1=0");
            dt.Rows.Add(dt.NewRow());   // an uncommitted row of the list, as a grid's new-row placeholder leaves it
            using (var f = new ZenriRix.Frm.FrmRydjEdit(null, dt.NewRow(), "住院"))
            {
                Get<TextBox>(f, "myTextBox1").Text = "Z0031";
                Get<TextBox>(f, "myTextBox10").Text = "测003入院";
                Get<ComboBox>(f, "cmbKs").Text = "外科";
                f.myTextBox2.Text = "R0031";   // the scheme's person code and 民族, where 001 MzClass puts them
                f.myComboBox1.Text = "汉族";
                Call(f, "Save_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            DataRow dr = RunSqlCommon.GetDataTableSql("select * from QueryBlfzxxZyFzxy where zy_zyh = 'Z0031'").Rows[0];
            Assert.Equal("测003入院", dr["xx_xm"]);
            Assert.Equal("外科", dr["xx_rykb"]);
            Assert.Equal("R0031 汉族", dr["jzkh"] + " " + dr["xx_mc"]);
            Assert.Equal(before + 2, N("select count(*) from zy_fzxxb") + N("select count(*) from tb_blfzxx1"));
        }

        [Fact]
        public void PatientConditionIsSaved()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow p = Patient("Z0032");
            RunSqlCommon.RunMysql("update zy_fzxxb set zy_yyje = 88 where zy_zyh = 'Z0032'");   // charged since the list was read
            using (var f = new ZenriRix.Frm.FrmZtzk(p))
            {
                Assert.Equal("测003", Get<Label>(f, "label2").Text);
                Get<ComboBox>(f, "myComboBox1").Text = "病危";
                Call(f, "Ok_Click", null, EventArgs.Empty);
            }
            DataRow a = RunSqlCommon.GetDataTableSql("select bqzt, zy_yyje from zy_fzxxb where zy_zyh = 'Z0032'").Rows[0];
            Assert.Equal("病危", a["bqzt"]);
            Assert.Equal(88m, Convert.ToDecimal(a["zy_yyje"]));
        }

        [Fact]
        public void ChargeItemBecomesFeeLineAndShowsInQueries()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow p = Patient("Z0033");
            RunSqlCommon.RunMysql("insert into yp_sfxm (xmbm, xmmc, dj) values ('X003', N'测003护理费', 12.5)");
            RunSqlCommon.RunMysql("insert into yp_ypxxb (ypbm, ypmc, lsj, YP_BXLB) values ('Y003', N'测003青霉素', 2, N'甲类')");
            using (var f = new ZenriRix.FrmFsz.FrmZysfEdit(p, RunSqlCommon.GetDataTableSql("select * from yp_ypxxb")))
            {
                Get<ToolStripComboBox>(f, "tscLb").SelectedIndex = 1;
                Call(f, "LoadDetail");
                var items = Get<BindingSource>(f, "bsMaster");
                items.Position = items.Find("xmbm", "X003");
                Call(f, "AddItem_Click", null, EventArgs.Empty);
                Get<DataTable>(f, "dtSlave").Rows[0]["xy_xdwl"] = 2;
                Call(f, "Save_Click", null, EventArgs.Empty);
                Get<ToolStripComboBox>(f, "tscLb").SelectedIndex = 0;
                items.Position = items.Find("ypbm", "Y003");
                Call(f, "AddItem_Click", null, EventArgs.Empty);
                Call(f, "Save_Click", null, EventArgs.Empty);
            }
            DataRow line = RunSqlCommon.GetDataTableSql("select xy_se, xy_zjl, ypmc from zy_cfq where xmbm = 'X003' and glid = " + p["id"]).Rows[0];
            Assert.Equal("25 2 测003护理费", Convert.ToDecimal(line["xy_se"]).ToString("0.##") + " " + Convert.ToDecimal(line["xy_zjl"]).ToString("0.##") + " " + line["ypmc"]);   // as the insurance uploads read a line
            Assert.Equal("甲类", DbHelperMsSql.GetSingle("", "select yp_bxlb from zy_cfq where xmbm = 'Y003' and glid = " + p["id"]));   // the drug's class, which the uploads send as its item type
            Assert.Equal(27m, Convert.ToDecimal(RunSqlCommon.GetDataTableSql("select zy_yyje from zy_fzxxb where zy_zyh = 'Z0033'").Rows[0][0]));
            using (var q = new ZenriRix.FrmQuery.Frm住院清单查询())
            {
                Get<valvalio.MyContral.Mydatetime01>(q, "dateRange").dateTimePicker1.Value = new DateTime(2026, 1, 1);
                Call(q, "btnQuery_Click", null, EventArgs.Empty);
                Get<BindingSource>(q, "_bindingSource1").Position = Get<BindingSource>(q, "_bindingSource1").Find("zy_zyh", "Z0033");
                Call(q, "RunReport", "收费项目汇总");
                var dt = (DataTable)Get<DataGridView>(q, "dgvSummary").DataSource;
                Assert.Equal("测003护理费", dt.Rows[0]["xy_ym"]);
            }
        }

        [Fact]
        public void ArrearsListShowsPatientsWhoseFeesExceedPrepayments()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow p = Patient("Z0034");
            RunSqlCommon.RunMysql("delete from zy_yjk where zy_zyh = 'Z0034'");
            RunSqlCommon.RunMysql("insert into zy_yjk (zy_zyh, je, rq) values ('Z0034', 100, '2026-01-05')");
            RunSqlCommon.RunMysql("insert into zy_cfq (glid, xy_ym, xy_xdwl, xy_sj, xy_se, zy_zxsj) values (" + p["id"] + ", N'床位费', 1, 150, 150, '2026-01-06 09:00:00')");
            RunSqlCommon.RunMysql("update zy_fzxxb set zy_yjkze = 100, zy_yyje = 150 where zy_zyh = 'Z0034'");
            using (var f = new ZenriRix.FrmQuery.FrmZyqfQuery())
            {
                Get<RadioButton>(f, "radioButton2").Checked = true;
                Get<valvalio.MyContral.Mydatetime05>(f, "myDatetime1").RunQzrq = "2026-01-01,2026-01-31";
                Call(f, "btnQuery_Click", null, EventArgs.Empty);
                var bs = Get<BindingSource>(f, "_bindingSource");
                int i = bs.Find("zy_zyh", "Z0034");
                Assert.True(i >= 0);
                Assert.Equal(-50m, Convert.ToDecimal(((DataRowView)bs[i])["ye"]));
                foreach (DataRowView r in bs) Assert.True(Convert.ToDecimal(r["ye"]) < 0);
            }
        }

        [Fact]
        public void OrdersAreListedByKindAndWriteOffsByQuery()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow p = Patient("Z0035");
            RunSqlCommon.RunMysql("delete from zy_yz where zy_zyh = 'Z0035'");
            using (var g = new ZenriRix.FrmFsz.FrmYzgl("住院"))
            {
                Call(g, "DoToolAction", g, EventArgs.Empty, 1);
                var pats = Get<BindingSource>(g, "bsMaster");
                pats.Position = pats.Find("zy_zyh", "Z0035");
                Call(g, "ShowOrderDetail");
                Call(g, "NewOrder", "一级护理", DBNull.Value, "次", 20m, DBNull.Value);
                Get<RadioButton>(g, "radioButton2").Checked = true;
                Call(g, "NewOrder", "血常规", DBNull.Value, "次", 15m, DBNull.Value);
                Call(g, "DoToolAction", Get<ToolStripButton>(g, "toolStripButton4"), EventArgs.Empty, 0);
            }
            using (var l = new ZenriRix.FrmFsz.FrmYzqd())
            {
                Call(l, "LoadData");
                int Of(string b) => Get<BindingSource>(l, b).Cast<DataRowView>().Count(r => r["zy_zyh"].ToString() == "Z0035");
                Assert.Equal(new[] { 1, 1, 0, 2 }, new[] { Of("_bindingSource1"), Of("_bindingSource2"), Of("_bindingSource3"), Of("_bindingSource4") });
            }
            using (var f = new ZenriRix.FrmFsz.FrmYzzx(p))
            {
                Get<RadioButton>(f, "radioButton1").Checked = true;
                Call(f, "Query_Click", null, EventArgs.Empty);
                var bs = Get<BindingSource>(f, "bsMaster");
                Assert.Single(bs);
                Assert.Equal("一级护理", ((DataRowView)bs[0])["yzmc"]);
            }
            RunSqlCommon.RunMysql("insert into zy_cfq (glid, xy_ym, xy_xdwl, xy_se, zy_zxsj, zt, cjyy) values (" + p["id"] + ", N'血常规', -1, -20, '2026-01-07 10:00:00', N'冲减', N'重复记账')");
            using (var q = new ZenriRix.FrmQuery.Frm住院医嘱冲减查询("Z0035"))
            {
                Get<TextBox>(q, "txtInput").Text = "Z0035";
                Get<valvalio.MyContral.Mydatetime05>(q, "dateRange").RunQzrq = "2026-01-01,2026-01-31";
                Call(q, "LoadData");
                var bs = Get<BindingSource>(q, "_bindingSource");
                Assert.Single(bs);
                Assert.Equal("重复记账", ((DataRowView)bs[0])["cjyy"]);
            }
        }

        [Fact]
        public void InsuranceItemTypeFollowsReimbursementClass()
        {
            Assert.Equal("1", ZenriRix.Cls.YbZyClass.GetYpBxlb("甲类"));
            Assert.Equal("2", ZenriRix.Cls.YbZyClass.GetYpBxlb("乙类"));
            Assert.Equal("3", ZenriRix.Cls.YbZyClass.GetYpBxlb("自费"));
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from zy_cfq where 1=0");
            dt.Rows.Add(dt.NewRow().ItemArray);
            dt.Rows[0]["xmbm"] = "Y01"; dt.Rows[0]["xy_se"] = 9; dt.Rows[0]["yp_bxlb"] = "乙类";
            dt.Rows.Add(dt.NewRow().ItemArray);
            dt.Rows[1]["xmbm"] = "Y02"; dt.Rows[1]["xy_se"] = 0;
            DataTable nh = ZenriRix.Cls.YbZyClass.GetZyMxCl(dt, "农合");
            Assert.Single(nh.Rows);
            Assert.Equal("2", nh.Rows[0]["xy_ds"]);
            Assert.Equal("Y01", nh.Rows[0]["ypmc"]);
            Assert.Equal("", ZenriRix.Cls.YbZyClass.GetZyMxCl(dt, "医保").Rows[0]["ypmc"].ToString());
            Assert.Equal(2, dt.Rows.Count);
        }
    }
}
