using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>005 Jiangxi cooperative scheme screens against the SQL Server replacement and the refusing interface stand-in.</summary>
    public class Part005Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        private static T Get<T>(object o, string f) =>
            (T)o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void InvoiceItemAddedThroughEditDialog()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataTable dt = MySql.GetDataTable("*", "JX_FPI", "1=2");
            using (var f = new SelraNia.FrmMz.Frm发票费用设置Edit("A", null, dt))
            {
                Get<TextBox>(f, "TBM").Text = "FP05";
                Get<TextBox>(f, "TMC").Text = "检查费";
                Get<TextBox>(f, "THISMC").Text = "CT检查";
                Call(f, "B保存_Click", f, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            DataTable saved = MySql.GetDataTable("MC, HISMC", "JX_FPI", "BM='FP05'");
            Assert.Equal("CT检查", saved.Rows[0]["HISMC"]);
        }

        [Fact]
        public void DischargeSettlementSavesDischargeDataThenInterfaceRefuses()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into JX_NHMAIN (ZYH, GRBH, ZYDJBH) values ('ZY005', 'G1', 'DJ1')");
            DataTable dt = MySql.GetDataTable("*", "JX_NHMAIN", "ZYH='ZY005'");
            using (var f = new SelraNia.FrmZy.FrmJxZyjsAdd(dt.Rows[0], 1))
            {
                Get<ComboBox>(f, "TCYZT").Text = "好转";
                Get<TextBox>(f, "TFPZS").Text = "2";
                var said = Part020Tests.Answer(() => Call(f, "B结算_Click", f, EventArgs.Empty));
                Assert.Contains(said, s => s.Contains("配置文件不存在"));
                Assert.Null(Get<DataGridView>(f, "myDataGridView1").DataSource);
            }
            DataRow dr = MySql.GetDataTable("CYZT, FPZS", "JX_NHMAIN", "ZYH='ZY005'").Rows[0];
            Assert.Equal("好转", dr["CYZT"]);
            Assert.Equal("2", dr["FPZS"]);
        }

        [Fact]
        public void OutpatientSettlementQueryListsTodaysSettlements()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into JX_MZTCJS (CFH, MZBM, xx_xm, JSRQ, ZFY) values ('CF005', 'MZ1', @x, @d, 12.5)",
                new SqlParameter("@x", "门诊测试"), new SqlParameter("@d", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            using (var f = new SelraNia.FrmQuery.FrmZyybQuery("门诊"))
            {
                f.Show();
                var bs = Get<BindingSource>(f, "_bsQueryBlfzxxZyFzxx");
                Assert.Contains(((DataTable)bs.DataSource).Select(), r => r["CFH"].ToString() == "CF005");
            }
        }
    }
}
