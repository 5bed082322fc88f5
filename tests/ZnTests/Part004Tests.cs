using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>004 ZnJfgl / TcmClinic: user maintenance, system settings, the drug and charge-item catalogue.</summary>
    public class Part004Tests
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
        public void NewUserIsSavedAndListed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from sy_user where yhdm = 't004'");
            using (var b = new TcmClinic.Frm.Frm01用户权限浏览())
            {
                Call(b, "LoadData");
                var dt = Get<DataTable>(b, "_userTable");
                using (var f = new ZnJfgl.Frm.Frm01用户权限编辑(dt.NewRow(), dt, "系统管理员"))
                {
                    Get<TextBox>(f, "textBox1").Text = "t004";
                    Get<TextBox>(f, "textBox3").Text = "测试004";
                    Get<TextBox>(f, "textBox2").Text = "9";
                    Get<ComboBox>(f, "comboBox1").Text = "操作员";
                    Call(f, "SaveButton_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                Call(b, "LoadData");
                Assert.Single(Get<DataTable>(b, "_userTable").Select("yhdm = 't004'"));
            }
            Assert.Equal("测试004", RunSqlCommon.GetDataTableSql("select yhxm from sy_user where yhdm = 't004'").Rows[0][0]);
        }

        [Fact]
        public void OnlyAdministratorsChangeCodeTypeAndName()
        {
            var dt = new DataTable("sy_user");
            using (var f = new ZnJfgl.Frm.Frm01用户权限编辑(dt.NewRow(), dt, "操作员"))
            {
                Assert.False(Get<TextBox>(f, "textBox1").Enabled);
                Assert.False(Get<TextBox>(f, "textBox3").Enabled);
                Assert.False(Get<ComboBox>(f, "comboBox1").Enabled);
                Assert.True(Get<TextBox>(f, "textBox2").Enabled);
            }
            using (var f = new ZnJfgl.Frm.Frm01用户权限编辑(dt.NewRow(), dt, "系统管理员"))
                Assert.True(Get<TextBox>(f, "textBox1").Enabled);
        }

        [Fact]
        public void SettingsAreSavedAndShownAgain()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            using (var f = new ZnJfgl.Frm.Frm01系统基本设置())
            {
                Call(f, "Frm01系统基本设置_Load", null, EventArgs.Empty);
                Get<TextBox>(f, "txtDataFile1").Text = "data004.mdb";
                Get<NumericUpDown>(f, "numericUpDown1").Value = 7;
                Call(f, "SaveButton_Click", null, EventArgs.Empty);
            }
            using (var f = new ZnJfgl.Frm.Frm01系统基本设置())
            {
                Call(f, "Frm01系统基本设置_Load", null, EventArgs.Empty);
                Assert.Equal("data004.mdb", Get<TextBox>(f, "txtDataFile1").Text);
                Assert.Equal(7, Get<NumericUpDown>(f, "numericUpDown1").Value);
            }
            Assert.Equal(1, Convert.ToInt32(RunSqlCommon.GetDataTableSql("select count(*) from SY_DEMO").Rows[0][0]));
        }

        /// <summary>The clinic's navigation tile 处方管理 docks 012's 中西医处方 in the clinic window.</summary>
        [Fact]
        public void PrescriptionTileOpensThePrescriptionScreen()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            using (var main = new TcmClinic.Frm主界面_Main("admin", "系统管理员"))
            using (var nav = new TcmClinic.Frm主界面_操作导航(main, null))
            {
                Control caption = Get<TorbeTro.MyControl.MyMetro>(nav, "prescriptionMetro").Controls[0].Controls[1];
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caption, new object[] { EventArgs.Empty });
                Assert.Contains(main.dockPanel1.Contents, c => c is ZnCfgl.Forms.ConfigurationForm);
            }
        }

        [Fact]
        public void HerbsAreListedApartFromWesternDrugs()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            // the drug's kind is 013's catalogue column yp_ypxxb.lb
            if (!RunSqlCommon.GetDataTableSql("select * from yp_ypxxb where 1=0").Columns.Contains("lb")) RunSqlCommon.RunMysql("alter table yp_ypxxb add lb nvarchar(20) null");
            RunSqlCommon.RunMysql("delete from yp_ypxxb where ypbm in ('X004', 'H004')");
            RunSqlCommon.RunMysql("insert into yp_ypxxb (ypbm, ypmc, lb) values ('X004', N'西药004', N'西药')");
            using (var b = new ZnJfgl.Frm.Frm02中西药品设置浏览(1))
            {
                var dt = Get<DataTable>(b, "dataTable");
                using (var f = new ZnJfgl.Frm.Frm02中西药品设置_中草药("新增", dt, dt.NewRow(), Get<BindingSource>(b, "bindingSource")))
                {
                    Get<TextBox>(f, "textBox1").Text = "H004";
                    Get<TextBox>(f, "textBox2").Text = "当归004";
                    Call(f, "SaveButton_Click", null, EventArgs.Empty);
                }
                Call(b, "LoadData");
                var shown = Get<BindingSource>(b, "bindingSource").List;
                Assert.Contains(shown.Cast<DataRowView>(), r => r["ypbm"].ToString() == "H004");
                Assert.DoesNotContain(shown.Cast<DataRowView>(), r => r["ypbm"].ToString() == "X004");
            }
        }
    }
}
