using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.frm;
using valvalio.MyClass;
using Xunit;

namespace ZnTests
{
    /// <summary>010 valvalio: common helpers (MyCommon, CfPublic, Cfgl) and the dialogs of the main window.</summary>
    public class Part010Tests
    {
        private readonly MyCommon _mc = new MyCommon();

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static DataTable People()
        {
            var dt = new DataTable("t");
            dt.Columns.Add("xm");
            dt.Columns.Add("pym");
            dt.Rows.Add("张三", "zs");
            dt.Rows.Add("李四", "ls");
            dt.Rows.Add("王小三", "wxs");
            return dt;
        }

        [Fact]
        public void BsQueryFiltersAnyFieldContainsOrStartsWith()
        {
            var bs = new BindingSource { DataSource = People() };
            _mc.BsQuery("三", new[] { "xm", "pym" }, bs, true);
            Assert.Equal(2, bs.Count);
            _mc.BsQuery("三", new[] { "xm", "pym" }, bs, false);
            Assert.Equal(0, bs.Count);
            _mc.BsQuery("l", new[] { "xm", "pym" }, bs, false);
            Assert.Equal(1, bs.Count);
            _mc.BsQuery("'", new[] { "xm" }, bs, true);
            Assert.Equal(0, bs.Count);
            _mc.BsQuery(" ", new[] { "xm" }, bs, true);
            Assert.Equal(3, bs.Count);
        }

        [Fact]
        public void LengthsAndStayDays()
        {
            Assert.Equal(6, _mc.StrLength("ab中文"));
            Assert.Equal(3, _mc.GetCyTs(new DateTime(2024, 1, 1, 20, 0, 0), new DateTime(2024, 1, 4, 8, 0, 0)));
            Assert.Equal(1, _mc.GetCyTs(new DateTime(2024, 1, 1), (DateTime?)new DateTime(2024, 1, 1)));
            Assert.True(MyFunction.IsSqlName("a'b"));
            Assert.False(MyFunction.IsSqlName("阿莫西林"));
        }

        [Fact]
        public void GridColumnsSavedAndLaidOutAgain()
        {
            var dgv = new DataGridView();
            _mc.GetColumns(dgv, false, "xm", "姓名", 0, "居中");
            _mc.GetColumns(dgv, true, "pym", "拼音", 60);
            Assert.Equal(DataGridViewAutoSizeColumnMode.Fill, dgv.Columns["xm"].AutoSizeMode);
            Assert.Equal(DataGridViewContentAlignment.MiddleCenter, dgv.Columns["xm"].DefaultCellStyle.Alignment);
            Assert.True(dgv.Columns["pym"].ReadOnly);
            string key = "P010Test" + Guid.NewGuid().ToString("N");
            _mc.GridSave(dgv, key, 1);
            try
            {
                var grid = new DataGridView();
                _mc.GetGrid(grid, new BindingSource { DataSource = People() }, key, 1);
                Assert.Equal(2, grid.Columns.Count);
                Assert.Equal("拼音", grid.Columns["pym"].HeaderText);
                Assert.Equal(60, grid.Columns["pym"].Width);
            }
            finally { File.Delete(ZnGeneral.IniPath("GridSet" + Path.DirectorySeparatorChar + key + "1.txt")); }
        }

        [Fact]
        public void RowAndControlsExchangeValuesByName()
        {
            DataTable dt = People();
            var page = new Panel();
            var inner = new Panel();
            var xm = new TextBox { Name = "xm" };
            var other = new TextBox { Tag = "pym" };
            inner.Controls.Add(other);
            page.Controls.AddRange(new Control[] { xm, inner });
            _mc.FunDataRowToControl(page, dt.Rows[1]);
            Assert.Equal("李四", xm.Text);
            Assert.Equal("ls", other.Text);
            other.Text = "lsi";
            _mc.FunControlToDataRow(dt.Rows[1], page);
            Assert.Equal("lsi", dt.Rows[1]["pym"]);
            _mc.FunFormValueclear(page);
            Assert.Equal("", xm.Text + other.Text);
        }

        [Fact]
        public void PrescriptionTablesFromTextAndFeesAdded()
        {
            var cfgl = new Configuration.Models.Cfgl();
            DataTable cfq = cfgl.GetCfqNew(), fyb = cfgl.GetFybNew();
            cfq.Rows.Add();
            _mc.StringToDataTable("XMBM\tXY_YM\tXY_SE\n001\t阿莫西林\t12.5", cfq, true, null);
            Assert.Single(cfq.Rows);
            Assert.Equal(12.5m, cfq.Rows[0]["XY_SE"]);
            _mc.StringToDataTable("YP_FYM,YP_MC,FY_JE\n诊察费,诊察费,3\n合计,合计,15.5", fyb, true, null);
            CfPublic.DtCfxbAdd(ref cfq, fyb);
            Assert.Equal(2, cfq.Rows.Count);
            Assert.Equal(15.5m, cfq.Compute("sum(XY_SE)", ""));
            MyCommon.DtCopy(cfq).Rows.Clear();
            Assert.Equal(2, cfq.Rows.Count);
        }

        [Fact]
        public void OperatorAddedThroughEditDialog()
        {
            if (!Db()) return;
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from sy_user where 1=2");
            string code = "t" + DateTime.Now.Ticks % 100000000;
            using (var frm = new FrmUserEdit(null, dt, "系统管理员"))
            {
                frm.Show();
                LoginTests.Field<MyTextBox>(frm, "txtUserName").Text = "测试员" + code;
                LoginTests.Field<MyTextBox>(frm, "txtCode").Text = code;
                LoginTests.Field<MyTextBox>(frm, "txtPassword").Text = "456";
                LoginTests.Field<MyComboBox>(frm, "cboRole").Text = "操作员";
                LoginTests.Field<Button>(frm, "btnOk").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            DataTable saved = RunSqlCommon.GetDataTableSql("select * from sy_user where yhdm='" + code + "'");
            Assert.Equal("操作员", saved.Rows[0]["lx"]);
            Assert.Equal("456", saved.Rows[0]["mm"]);
            RunSqlCommon.RunMysql("delete from sy_user where yhdm='" + code + "'");
        }

        [Fact]
        public void LockScreenAndPasswordDialogWantOperatorPassword()
        {
            if (!Db()) return;
            string czy = ZnPublicClass.StrCzy;
            ZnPublicClass.StrCzy = "系统管理员";
            try
            {
                var answer = Desktop.Answer("系统提示", "OK");
                using (var frm = new FrmLock())
                {
                    frm.Show();
                    LoginTests.Field<TextBox>(frm, "txtPassword").Text = "999";
                    LoginTests.Field<Button>(frm, "btnUnlock").PerformClick();
                    Assert.True(answer.Result);
                    Assert.True(frm.Visible);
                    LoginTests.Field<TextBox>(frm, "txtPassword").Text = "123";
                    LoginTests.Field<Button>(frm, "btnUnlock").PerformClick();
                    Assert.False(frm.Visible);
                }
                using (var pass = new FrmValuePass())
                {
                    pass.Show();
                    LoginTests.Field<MyTextBox>(pass, "myTextBox1").Text = "123";
                    LoginTests.Field<MyTextBox>(pass, "myTextBox2").Text = "123";
                    LoginTests.Field<MyButtonPelmenia>(pass, "myButtonPelmenia1").PerformClick();
                    Assert.Equal(DialogResult.OK, pass.DialogResult);
                }
            }
            finally { ZnPublicClass.StrCzy = czy; }
        }

        [Fact]
        public void DictionaryItemsFillComboBox()
        {
            if (!Db()) return;
            RunSqlCommon.RunMysql("insert into CF_DICTMX (lbid, lbmc, mc, xh) values (9152, N'科室', N'内科', 2)");
            RunSqlCommon.RunMysql("insert into CF_DICTMX (lbid, lbmc, mc, xh) values (9152, N'科室', N'外科', 1)");
            try
            {
                var cb = new MyComboBox();
                _mc.DictCommbox(new System.Collections.Hashtable { { 9152, cb } });
                Assert.Equal(new object[] { "外科", "内科" }, new System.Collections.ArrayList(cb.Items).ToArray());
            }
            finally { RunSqlCommon.RunMysql("delete from CF_DICTMX where lbid=9152"); }
        }

        [Fact]
        public void CardAndDateDialogsReturnInput()
        {
            using (var frm = new FrmMagcard())
            {
                frm.Show();
                LoginTests.Field<TextBox>(frm, "txtCard").Text = " 110101199001011234 ";
                LoginTests.Field<Button>(frm, "btnOk").PerformClick();
                Assert.Equal("110101199001011234", frm.SMagcard);
            }
            using (var frm = new FrmRqSelect())
            {
                frm.Show();
                var cal = LoginTests.Field<MonthCalendar>(frm, "calendar");
                var day = new DateTime(2024, 2, 29);
                typeof(MonthCalendar).GetMethod("OnDateSelected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cal, new object[] { new DateRangeEventArgs(day, day) });
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal(29, frm.RunDay);
                Assert.Equal(2, frm.RunMonth);
            }
        }
    }
}
