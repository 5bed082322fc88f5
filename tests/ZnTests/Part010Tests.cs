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
            Assert.True(Db(), "the SQL Server replacement answers");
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
            Assert.True(Db(), "the SQL Server replacement answers");
            string czy = ZnPublicClass.StrCzy;
            ZnPublicClass.StrCzy = "系统管理员";
            try
            {
                var answer = Desktop.Answer("系统提示", "OK");
                using (var owner = new Form())
                using (var other = new Form())
                using (var frm = new FrmLock())
                {
                    // shown as the menu shows it: it holds the window under it and the program's other windows until unlocked
                    owner.Show();
                    other.Show();
                    frm.Show(owner);
                    Assert.False(owner.Enabled || other.Enabled);
                    LoginTests.Field<TextBox>(frm, "txtPassword").Text = "999";
                    LoginTests.Field<Button>(frm, "btnUnlock").PerformClick();
                    Assert.True(answer.Result);
                    Assert.True(frm.Visible);
                    LoginTests.Field<TextBox>(frm, "txtPassword").Text = "123";
                    LoginTests.Field<Button>(frm, "btnUnlock").PerformClick();
                    Assert.False(frm.Visible);
                    Assert.True(owner.Enabled && other.Enabled);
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
            Assert.True(Db(), "the SQL Server replacement answers");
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

        private static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void LoginDialogChecksPasswordAndFillsSession()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string czy = ZnPublicClass.StrCzy, lx = ZnPublicClass.StrUsLx;
            try
            {
                var answer = Desktop.Answer("系统提示", "OK");
                using (var frm = new FrmLogin("登录"))
                {
                    frm.Show();
                    LoginTests.Field<ComboBox>(frm, "cboDepartment").Text = "信息科";
                    LoginTests.Field<ComboBox>(frm, "cboUser").Text = "系统管理员";
                    LoginTests.Field<MyTextBox>(frm, "txtPassword").Text = "000";
                    LoginTests.Field<ButtonFrame>(frm, "btnLogin").PerformClick();
                    Assert.True(answer.Result);
                    Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                    LoginTests.Field<MyTextBox>(frm, "txtPassword").Text = "123";
                    LoginTests.Field<ButtonFrame>(frm, "btnLogin").PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.Equal("系统管理员", ZnPublicClass.StrUsLx);
                Assert.True(MyFunction.IsYbPermissions());
                ZnPublicClass.StrUsLx = "操作员";
                ZnPublicClass.StrMenuQx = new[] { "1598" };
                Assert.False(MyFunction.IsYbPermissions());
                ZnPublicClass.StrMenuQx = new[] { "1598", "医保直报" };
                Assert.True(MyFunction.IsYbPermissions());
            }
            finally
            {
                ZnPublicClass.StrCzy = czy;
                ZnPublicClass.StrUsLx = lx;
                ZnPublicClass.StrMenuQx = new string[0];
            }
        }

        [Fact]
        public void NewLoginShowsTheOperatorAndHisMenusInTheMainWindow()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string czy = ZnPublicClass.StrCzy, lx = ZnPublicClass.StrUsLx, ks = ZnPublicClass.StrKs;
            RunSqlCommon.RunMysql("delete from sy_user where yhdm='t010op'");
            RunSqlCommon.RunMysql("insert into sy_user (yhdm, yhxm, mm, lx, ks, qx) values ('t010op', N'测试员', '7', N'操作员', N'测试科', '1601')");
            try
            {
                ZnPublicClass.StrCzy = ZnPublicClass.StrUsLx = "系统管理员";
                ZnPublicClass.StrSysEn = "JK";
                using (var main = new FrmZnMain("JK", "ZendaDex"))
                using (var frm = new FrmLogin("切换用户") { Owner = main })
                {
                    frm.Show();
                    LoginTests.Field<ComboBox>(frm, "cboDepartment").Text = "测试科";
                    LoginTests.Field<ComboBox>(frm, "cboUser").Text = "测试员";
                    LoginTests.Field<MyTextBox>(frm, "txtPassword").Text = "7";
                    LoginTests.Field<ButtonFrame>(frm, "btnLogin").PerformClick();
                    Assert.Equal("测试员", LoginTests.Field<ToolStripStatusLabel>(main, "StatusLabel2").Text);
                    var tops = new System.Collections.Generic.List<string>();
                    foreach (ToolStripItem i in LoginTests.Field<MenuStrip>(main, "menuStrip1").Items) tops.Add(i.Text);
                    Assert.Equal(new[] { "办公", "系统(&S)", "窗口(&W)", "帮助(&H)" }, tops);
                }
            }
            finally
            {
                ZnPublicClass.StrCzy = czy;
                ZnPublicClass.StrUsLx = lx;
                ZnPublicClass.StrKs = ks;
                ZnPublicClass.StrMenuQx = new string[0];
                RunSqlCommon.RunMysql("delete from sy_user where yhdm='t010op'");
            }
        }

        /// <summary>窗口 > 操作导航 docks the navigation pane once; its buttons open the menu entries of their text.</summary>
        [Fact]
        public void NavigationPaneOpensTheEntriesOfItsButtons()
        {
            string czy = ZnPublicClass.StrCzy, lx = ZnPublicClass.StrUsLx;
            try
            {
                ZnPublicClass.StrCzy = ZnPublicClass.StrUsLx = "系统管理员";
                ZnPublicClass.StrSysEn = "JK";
                using (var main = new FrmZnMain("JK", "ZendaDex"))
                {
                    Call(main, "MenuNavigation_Click", null, EventArgs.Empty);
                    Call(main, "MenuNavigation_Click", null, EventArgs.Empty);
                    var nav = System.Linq.Enumerable.Single(System.Linq.Enumerable.OfType<ZendaDex.Frm.CzdhForm>(main.dockPanel1.Contents));
                    Call(nav, "MenuButton_Click", LoginTests.Field<Control>(nav, "menu2"), EventArgs.Empty);
                    Assert.Contains(main.dockPanel1.Contents, c => c is ZendaDex.FrmSQ.FrmAjkJtdaQuery);
                }
            }
            finally
            {
                ZnPublicClass.StrCzy = czy;
                ZnPublicClass.StrUsLx = lx;
            }
        }

        /// <summary>裁剪's FrmPicSave writes the picture where the picture box then reads it.</summary>
        [Fact]
        public void CroppedPictureIsSavedBesideTheProgram()
        {
            string file = Path.Combine(Application.StartupPath, "tmppicsave.bmp");
            File.Delete(file);
            using (var f = new FrmPicSave(new System.Drawing.Bitmap(30, 20)))
                Call(f, "myButton1_Click", null, EventArgs.Empty);
            using (var img = System.Drawing.Image.FromFile(file)) Assert.Equal(30, img.Width);
        }

        [Fact]
        public void DictionarySetupAddsTheNewItemAndLeavesTheFirst()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from CF_DICTMX where lbid=9154");
            RunSqlCommon.RunMysql("insert into CF_DICTMX (lbid, lbmc, bm, mc, xh) values (9154, N'给药途径', '001', N'口服', 1)");
            try
            {
                using (var frm = new FrmDictset())
                {
                    frm.Show();
                    var tree = LoginTests.Field<TreeView>(frm, "treeView1");
                    tree.SelectedNode = tree.Nodes["9154"];
                    Call(frm, "toolStripButton2_Click", null, EventArgs.Empty);
                    LoginTests.Field<MyTextBox>(frm, "myTextBox1").Text = "002";
                    LoginTests.Field<MyTextBox>(frm, "myTextBox2").Text = "静滴";
                    Call(frm, "toolStripButton3_Click", null, EventArgs.Empty);
                }
                Assert.Equal("口服", DbHelperMsSql.GetSingle("", "select mc from CF_DICTMX where lbid=9154 and bm='001'"));
                Assert.Equal("静滴", DbHelperMsSql.GetSingle("", "select mc from CF_DICTMX where lbid=9154 and bm='002'"));
            }
            finally { RunSqlCommon.RunMysql("delete from CF_DICTMX where lbid=9154"); }
        }

        [Fact]
        public void DosageFormAndUsageFrequencyAddedAndListed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            using (var brow = new valvalio.FrmCf.FrmDict2Brow())
            {
                brow.Show();
                var tab = LoginTests.Field<DataTable>(brow, "m_tabDict");
                int n = tab.Rows.Count;
                using (var frm = new valvalio.FrmCf.FrmDict2Edit("ADD", null, tab))
                {
                    frm.Show();
                    LoginTests.Field<MyTextBox>(frm, "m_txtName").Text = "汤剂";
                    LoginTests.Field<CheckBox>(frm, "m_chkittr2").Checked = true;
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.Equal(n + 1, tab.Rows.Count);
            }
            DataTable d2 = RunSqlCommon.GetDataTableSql("select * from CF_DICT2 where NAME=N'汤剂'");
            Assert.True(ZnGeneral.GetValueBool(d2.Rows[0]["ITTR2"]));
            RunSqlCommon.RunMysql("delete from CF_DICT2 where NAME=N'汤剂'");
            using (var brow = new valvalio.FrmCf.Frm西医用法次数设置Brow())
            {
                brow.Show();
                using (var frm = new valvalio.FrmCf.Frm西医用法次数设置Edit("ADD", null, LoginTests.Field<DataTable>(brow, "m_tabYyCs")))
                {
                    frm.Show();
                    LoginTests.Field<MyTextBox>(frm, "m_mtxtCode").Text = "tid";
                    LoginTests.Field<MyNumericUpDown>(frm, "m_numCyDefault").Value = 3;
                    Call(frm, "btnSave_Click", null, EventArgs.Empty);
                }
            }
            Assert.Equal(3m, ZnGeneral.GetValueDecimal(DbHelperMsSql.GetSingle("", "select CYDEFAULT from CF_YYCSSET where CFCS='tid'")));
            RunSqlCommon.RunMysql("delete from CF_YYCSSET where CFCS='tid'");
        }

        [Fact]
        public void AddressBookSavesContactInGroup()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            using (var frm = new FrmTxl())
            {
                frm.Show();
                Call(frm, "btnAdd_Click", null, EventArgs.Empty);
                LoginTests.Field<MyTextBox>(frm, "textBox1").Text = "赵六";
                LoginTests.Field<MyComboBox>(frm, "comboBox2").Text = "测试组";
                LoginTests.Field<MyTextBox>(frm, "textBox5").Text = "13800000000";
                Call(frm, "btnSave_Click", null, EventArgs.Empty);
                Assert.NotNull(LoginTests.Field<TreeView>(frm, "treeGroup").Nodes[0].Nodes["测试组"]);
            }
            Assert.Equal("13800000000", DbHelperMsSql.GetSingle("", "select sj from HZ_TXL where xm=N'赵六'").ToString());
            RunSqlCommon.RunMysql("delete from HZ_TXL where xm=N'赵六'");
        }

        [Fact]
        public void LedgerSubjectEntryAndTotals()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataTable km = RunSqlCommon.GetDataTableSql("select * from HZ_ZWMAIN where 1=2");
            using (var frm = new FrmZwkm(new[] { "收入", "测试收入", "", "" }, km, "科目"))
            {
                frm.Show();
                LoginTests.Field<Button>(frm, "button1").PerformClick();
                Assert.Equal("科目设置", frm.Text);
            }
            string id = km.Rows[0]["id"].ToString();
            try
            {
                using (var frm = new FrmZwgl())
                {
                    frm.Show();
                    var tree = LoginTests.Field<TreeView>(frm, "treeView1");
                    tree.SelectedNode = tree.Nodes["收入"].Nodes[id];
                    Call(frm, "AddRecord");
                    LoginTests.Field<MyTextBox>(frm, "textBox1").Text = "门诊收入";
                    LoginTests.Field<MyTextNumBox>(frm, "numEditBox1").Text = "120.5";
                    Call(frm, "SaveRecord");
                    Assert.Equal(1, LoginTests.Field<BindingSource>(frm, "bindingSource").Count);
                }
                using (var frm = new FrmZwcx())
                {
                    frm.Show();
                    LoginTests.Field<Button>(frm, "button1").PerformClick();
                    Assert.Contains("收入：120.5", LoginTests.Field<Label>(frm, "label1").Text);
                }
            }
            finally
            {
                RunSqlCommon.RunMysql("delete from HZ_ZWMXB where kmid=" + id);
                RunSqlCommon.RunMysql("delete from HZ_ZWMAIN where id=" + id);
            }
        }

        [Fact]
        public void HelpTopicWrittenAndShown()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from sy_help where 1=2");
            using (var frm = new FrmHelpEdit(dt.NewRow(), "ADD"))
            {
                frm.Show();
                string[] v = { "系统", "9901", "登录", "密码", "初次登陆用户名张三" };
                for (int i = 0; i < 5; i++) LoginTests.Field<TextBox>(frm, "textBox" + (i + 1)).Text = v[i];
                LoginTests.Field<Button>(frm, "btnSave").PerformClick();
            }
            try
            {
                using (var frm = new FrmHelp(false, 9901))
                {
                    frm.Show();
                    Assert.Equal("初次登陆用户名张三", LoginTests.Field<TextBox>(frm, "索引内容").Text);
                }
            }
            finally { RunSqlCommon.RunMysql("delete from sy_help where he_sxh=9901"); }
        }
    }
}
