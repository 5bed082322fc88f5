using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>012 ZnCfgl: the clinic screens (待挂号, 会员查询, 儿童剂量公式, 收费, 调检查单) and their rules.</summary>
    public class Part012Tests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, F).Invoke(o, args);

        [Fact]
        public void PendingRegistrationIsFoundByNameAndMarkedWaiting()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from yy_ghb where xm like N'测012%'");
            RunSqlCommon.RunMysql("insert into yy_ghb (xm, zt) values (N'测012甲', N''), (N'测012乙', N'')");
            using (var f = new ZnCfgl.Forms.RegistrationForm())
            {
                Get<TextBox>(f, "txtBrName").Text = "测012乙";
                Call(f, "btnFind_Click", null, EventArgs.Empty);
                var bs = Get<BindingSource>(f, "bindingSource1");
                Assert.Single(bs);
                Call(f, "btn待诊_Click", null, EventArgs.Empty);
                Assert.Equal("测012乙", f.RegistrationRowProperty["xm"]);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal("待诊", RunSqlCommon.GetDataTableSql("select zt from yy_ghb where xm = N'测012乙'").Rows[0][0]);
            Assert.Equal("", RunSqlCommon.GetDataTableSql("select zt from yy_ghb where xm = N'测012甲'").Rows[0][0]);
        }

        [Fact]
        public void MemberQueryMatchesCardNumberOrName()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from da_hyinfo where hykh like 'T012%'");
            RunSqlCommon.RunMysql("insert into da_hyinfo (hykh, xm) values ('T0121', N'会员一'), ('T0122', N'会员二')");
            using (var f = new ZnCfgl.FrmHy.FrmMemberCX())
            {
                Get<TextBox>(f, "txtQuery").Text = "T0122";
                Call(f, "btnQuery_Click", null, EventArgs.Empty);
                var dt = Get<DataTable>(f, "_dt");
                Assert.Single(dt.Rows);
                Get<TextBox>(f, "txtQuery").Text = "会员";
                Call(f, "btnQuery_Click", null, EventArgs.Empty);
                Assert.True(Get<DataTable>(f, "_dt").Rows.Count >= 2);
            }
        }

        [Fact]
        public void ChildDoseFormulasAreListedOnRefresh()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from CF_RTJLGS where mc = N'T012'");
            RunSqlCommon.RunMysql("insert into CF_RTJLGS (mc, gs) values (N'T012', N'成人量*体重/70')");
            using (var f = new ZnCfgl.Forms.Frm儿童剂量计算公式管理())
            {
                Call(f, "RefreshButton_Click", null, EventArgs.Empty);
                var dt = Get<DataTable>(f, "_dataTable");
                Assert.Equal("CF_RTJLGS", dt.TableName);
                Assert.Contains(dt.Select(), r => r["mc"].ToString() == "T012");
            }
        }

        [Fact]
        public void CardChargeAndSettlementHandBackTheirAmounts()
        {
            using (var c = new ZnCfgl.Forms.ChargeForm(30m))
            {
                Get<Control>(c, "numEditBox1").Text = "12.5";
                Call(c, "ChargeButton_Click", null, EventArgs.Empty);
                Assert.Equal(12.5m, c.decKlye);
                Assert.Equal(DialogResult.OK, c.DialogResult);
            }
            using (var m = new ZnCfgl.Forms.MzfyForm(0m, 5m, 0m, "", 0m, false, "", 0m, null, null, null, null, null, null, 100m, null))
            {
                Get<TextBox>(m, "textBox1").Text = "80";
                Call(m, "button20_Click", null, EventArgs.Empty);
                Assert.Equal(100m, m.TotalAmount);
                Assert.Equal(15m, m.ArrearsAmount);
            }
        }

        [Fact]
        public void ExamSlipChosenBecomesTheRunningRow()
        {
            var dt = new DataTable("cf_cfmxbx");
            dt.Columns.Add("xmmc");
            dt.Rows.Add("血常规");
            dt.Rows.Add("尿常规");
            using (var f = new ZnCfgl.Forms.Frm调检查单(dt))
            {
                Get<BindingSource>(f, "_bindingSource").Position = 1;
                Call(f, "Confirm_Click", null, EventArgs.Empty);
                Assert.Equal("尿常规", f.DrRun["xmmc"]);
            }
        }

        [Fact]
        public void GridDataErrorsAreNotThrownAndNewPrescriptionTablesAreTyped()
        {
            var e = new DataGridViewDataErrorEventArgs(new FormatException(), 0, 0, DataGridViewDataErrorContexts.Display);
            e.ThrowException = true;
            Configuration.Models.FrmClass.DgvDataError(null, e);
            Assert.False(e.ThrowException);
            var cfq = new Configuration.Models.Cfgl().GetCfqNew();
            Assert.Equal(typeof(int), cfq.Columns["XH"].DataType);
            Assert.Equal(typeof(decimal), cfq.Columns["XY_SJ"].DataType);
            Assert.Equal(typeof(decimal), new Configuration.Models.Cfgl().GetFybNew().Columns["FY_JE"].DataType);
        }
    }
}
