using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using TorbeTro.ZnForm;
using TorbeTro.FrmSys;
using TorbeTro.ZnDataBare;
using Xunit;

namespace ZnTests
{
    /// <summary>015 TorbeTro: the shared controls, grid helpers and settings routines.</summary>
    public class Part015Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static void Call(object o, string name)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        private static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static object Scalar(string sql)
        {
            return DbHelperMsSql.GetSingle("", sql);
        }

        private static DataTable Fees()
        {
            var dt = new DataTable("fy");
            dt.Columns.Add("xm");
            dt.Columns.Add("je", typeof(decimal));
            dt.Rows.Add("a", 1.5m);
            dt.Rows.Add("b", 2m);
            return dt;
        }

        [Fact]
        public void GridColumnSettingsAreSavedAndAppliedToTheTablesGrid()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from SY_SYSGRIDSE where TABLENAME='T015'");
            var grid = new MyC1FlexGrid();
            var bs = new BindingSource { DataSource = Fees() };
            MyC1GridClass.GetC1FlexGrid(grid, bs, "T015");
            using (var f = new MyGridColSet("T015", grid, ""))
            {
                Call(f, "MyGridColSet_Load");
                var set = (DataTable)((BindingSource)typeof(MyGridColSet).GetField("bindingSource1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).DataSource;
                set.Rows[1]["CAPTION"] = "金额";
                set.Rows[0]["VISIBLE"] = false;
                Call(f, "BtnSave_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            var grid2 = new MyC1FlexGrid();
            MyC1GridClass.GetC1FlexGrid(grid2, new BindingSource { DataSource = Fees() }, "T015");
            Assert.Equal("金额", grid2.Cols["je"].Caption);
            Assert.False(grid2.Cols["xm"].Visible);
        }

        [Fact]
        public void DateRangeControlsStartOnTodayAndGiveTheWhereClause()
        {
            string d = DateTime.Today.ToString("yyyy-MM-dd");
            var r10 = new MyDateTime10();
            Assert.Equal(d + "～" + d, r10.Value);
            Assert.Equal("f>='" + d + "' AND f<='" + d + " 23:59:59'", ZnGeneral.GetQzrq(r10, "f", false));
            var r19 = new MyDateTime19();
            Assert.Equal(d + " 00:00:00～" + d + " 23:59:59", r19.Value);
            Assert.Equal("f>='" + d + " 00:00:00' AND f<='" + d + " 23:59:59'", ZnGeneral.GetQzrq(r19, "f", true));
        }

        [Fact]
        public void GridHelpersAddTotalsHideColumnsAndSelectRows()
        {
            var grid = new MyC1FlexGrid { DataSource = new BindingSource { DataSource = Fees() } };
            MyC1GridClass.AddRowHj(grid, new[] { "je" }, true);
            int last = grid.Rows.Count - 1;
            Assert.Equal("合计", grid[last, grid.Cols.Fixed]);
            Assert.Equal(3.5, Convert.ToDouble(grid[last, "je"]));
            MyC1GridClass.C1GridColHide(grid, "xm");
            Assert.False(grid.Cols["xm"].Visible);
            MyC1GridClass.MySetFocus(grid, "xm", "b");
            Assert.Equal("b", grid.MySelRowEvent()["xm"]);
        }

        [Fact]
        public void SettingsValuesReadWithDefaultAndDesRoundTrip()
        {
            string file = "p015test.ini";
            File.WriteAllText(ZnGeneral.IniPath(file), "dw=测试医院\r\n");
            Assert.Equal("测试医院", ZnReadWriteIniFile.IniRead(file, "dw", "x"));
            Assert.Equal("x", ZnReadWriteIniFile.IniRead(file, "none", "x"));
            File.Delete(ZnGeneral.IniPath(file));
            string enc = ZnDecryptDesEncryptDes.EncryptDes("1|ZnybIAbc");
            Assert.NotEqual("1|ZnybIAbc", enc);
            Assert.Equal("1|ZnybIAbc", enc.DecryptDes());
            Assert.Equal("", ZnDecryptDesEncryptDes.DecryptDes("plain"));
        }

        [Fact]
        public void StringHelpersPadSplitAndCodeText()
        {
            Assert.Equal("000042", ZnGeneral.StrRight("42", 6, '0'));
            Assert.Equal("345678", ZnGeneral.StrRight("12345678", 6, '0'));
            Assert.Equal(new[] { "宋体", "12" }, ZnGeneral.ParsingString("宋体,12", ',', out int n));
            Assert.Equal(2, n);
            var py = new DataTable();
            py.Columns.Add("HZ"); py.Columns.Add("PY"); py.Columns.Add("WB");
            py.Rows.Add("张", "Z", "X"); py.Rows.Add("三", "S", "D");
            Assert.Equal(new[] { "ZS1", "XD1" }, ZnGeneral.StrToWbPy(ref py, "张三1"));
        }

        [Fact]
        public void KeysMoveTheBindingSourceRow()
        {
            var bs = new BindingSource { DataSource = Fees() };
            ZnGeneral.BsFind(bs, new KeyEventArgs(Keys.Down));
            Assert.Equal(1, bs.Position);
            ZnGeneral.BsFind(bs, new KeyEventArgs(Keys.Home));
            Assert.Equal(0, bs.Position);
        }
            [Fact]
        public void OperatorsAreListedAddedAndOnlyAnAdministratorMayChangeCodeAndType()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from sy_user where yhdm='t015'");
            ZnPublicClass.StrUsLx = "系统管理员";
            using (var f = new FrmUserBrow())
            {
                Call(f, "FrmUserBrow_Load");
                var dt = Get<DataTable>(f, "_dtUser");
                Assert.Contains(dt.Rows.Cast<DataRow>(), r => r["yhdm"].ToString() == "admin");
                using (var e = new FrmUserEdit(dt.NewRow(), dt, "系统管理员"))
                {
                    Call(e, "FrmUserEdit_Load");
                    Get<MyTextBox>(e, "myTextBox1").Text = "t015";
                    Get<MyTextBox>(e, "myTextBox2").Text = "测试员";
                    Get<MyTextBox>(e, "myTextBox3").Text = "操作员";
                    Call(e, "tsbSave_Click");
                }
                Assert.Equal("测试员", Scalar("select yhxm from sy_user where yhdm='t015'"));
                DataRow row = dt.Rows.Cast<DataRow>().First(r => r["yhdm"].ToString() == "t015");
                using (var e = new FrmUserEdit(row, dt, "操作员"))
                {
                    Assert.False(Get<MyTextBox>(e, "myTextBox1").Enabled);
                    Assert.False(Get<MyTextBox>(e, "myTextBox3").Enabled);
                    Assert.True(Get<MyTextBox>(e, "myTextBox2").Enabled);
                }
            }
            RunSqlCommon.RunMysql("delete from sy_user where yhdm='t015'");
        }

        [Fact]
        public void DictionaryOfATypeIsListedAndEntriesAreAddedAndChanged()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from JC_DICT where JC_DICTYY=915");
            RunSqlCommon.RunMysql("insert into JC_DICT (JC_DICTYY,JC_DICTBM,JC_DICTMC,VC_XSDM) values (915,'01',N'甲','SHOW'),(915,'02',N'乙','DEL')");
            using (var f = new FrmDictBaseBrow("915", "", "jc_dict"))
            {
                Call(f, "FrmDictBaseBrow_Load");
                var dict = Get<DataTable>(f, "_dict");
                Assert.Single(dict.Rows);
                DataRow dr = dict.NewRow();
                dr[ZnControl.RowZt] = "NEW"; dr["JC_DICTYY"] = 915; dr["VC_XSDM"] = "SHOW";
                using (var e = new FrmDictBaseEdit(dr, "科室", "JC_DICT", "NEW"))
                {
                    Call(e, "FrmDictBaseEdit_Load");
                    Get<MyTextBox>(e, "myTextBox1").Text = "03";
                    Get<MyTextBox>(e, "myTextBox2").Text = "丙";
                    Call(e, "ButOk_Click");
                }
                Assert.Equal(2, dict.Rows.Count);
                using (var e = new FrmDictBaseEdit(dict.Rows[0], "科室", "JC_DICT", "UPD"))
                {
                    Call(e, "FrmDictBaseEdit_Load");
                    Assert.Equal("甲", Get<MyTextBox>(e, "myTextBox2").Text);
                    Get<MyTextBox>(e, "myTextBox2").Text = "甲一";
                    Call(e, "ButOk_Click");
                }
            }
            Assert.Equal("丙", Scalar("select JC_DICTMC from JC_DICT where JC_DICTYY=915 and JC_DICTBM='03'"));
            Assert.Equal("甲一", Scalar("select JC_DICTMC from JC_DICT where JC_DICTYY=915 and JC_DICTBM='01'"));
            Assert.Equal(3, Convert.ToInt32(Scalar("select count(*) from JC_DICT where JC_DICTYY=915")));
        }

        [Fact]
        public void DatabaseIsBackedUpAndRestoredFromTheFile()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from SY_LOG where CZY='t015'");
            var br = new DataBr();
            string file = br.BackupDataBase("znsoftbak");
            RunSqlCommon.RunMysql("insert into SY_LOG (RQ,CZY,CZNR) values (getdate(),'t015','x')");
            br.RestoreDataBase(file);
            Assert.Equal(0, Convert.ToInt32(Scalar("select count(*) from SY_LOG where CZY='t015'")));
        }

        [Fact]
        public void AutomaticBackupRunsWhenDueAndKeepsTheSavedNumberOfFiles()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string dir = Path.Combine(Path.GetTempPath(), "zn015auto" + Environment.TickCount), old = ZnGeneral.IniRead("tempconfig.ini", "backup");
            string stale = Path.Combine(dir, ZnGeneral.IniRead("dbconfig.ini", "DataName") + "_20000101000000.bak");
            Directory.CreateDirectory(dir);
            File.WriteAllText(stale, "old");
            File.SetLastWriteTime(stale, new DateTime(2000, 1, 1));
            var br = new DataBr { _filepath = dir, _iTime = 12, _iFile = 1 };
            br.SaveBackupSettings();
            try
            {
                br.AutoBackup();
                string[] files = Directory.GetFiles(dir);
                Assert.Single(files);
                Assert.NotEqual(stale, files[0]);
                br.AutoBackup();
                Assert.Equal(files, Directory.GetFiles(dir));
            }
            finally
            {
                br._filepath = old; br._iTime = 0; br._iFile = 0;
                br.SaveBackupSettings();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CategoryPickerOpensTheTreeAndTakesTheChosenCode()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from QT_GDZC; delete from QT_GDZCLB");
            RunSqlCommon.RunMysql("insert into QT_GDZCLB (BM,MC,XH) values ('01',N'设备',1),('02',N'家具',2)");
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<FrmTreeViewBrow>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                var tree = Get<MyTreeViewEx>(f, "myTreeViewEx1").MyTree;
                tree.SelectedNode = tree.Nodes.Find("02", true)[0];
                Call(f, "ButtonFrame1_Click");
            };
            t.Start();
            using (var sel = new MyTreeViewSel { MyLbCs = "QT_GDZCLB" })
            {
                Call(sel, "ButSel_Click");
                Assert.Equal("02", sel.myTextBox1.Text);
            }
        }

        [Fact]
        public void BackgroundAndUnitNameAreSavedIntoTheSettings()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from sy_set where itemname in (N'软件背景设置', N'单位名称')");
            using (var f = new Frm背景设置())
            {
                typeof(Frm背景设置).GetField("_strFileName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, "bj.png");
                var answer = Desktop.Answer("系统提示", "OK");
                Call(f, "tsbSave_Click");
                Assert.True(answer.Result);
            }
            using (var f = new Frm单位设置())
            {
                f.Show();
                Get<MyTextBox>(f, "myTextBox1").Text = "第一人民医院";
                var answer = Desktop.Answer("系统提示", "OK");
                Call(f, "myButtonPelmenia1_Click");
                Assert.True(answer.Result);
            }
            Assert.Equal("bj.png", Scalar("select itemvalue from sy_set where itemname=N'软件背景设置'"));
            Assert.Equal("第一人民医院", Scalar("select itemvalue from sy_set where itemname=N'单位名称'"));
        }

        [Fact]
        public void ExcelImportFromTheMenuPutsTheFileRowsIntoTheChosenTable()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from JC_DICT where JC_DICTYY=931");
            var rows = new DataTable();
            MySql.StringToDataTable("JC_DICTYY,JC_DICTBM,JC_DICTMC\n931,E1,导入甲\n931,E2,导入乙", ref rows);
            using (var f = new FrmExcelToDt("导入"))
            {
                f.Show();
                Assert.Contains("JC_DICT", Get<MyComboBox>(f, "myComboBox1").Items.Cast<object>());
                typeof(FrmExcelToDt).GetField("_dt2", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, rows);
                Get<MyComboBox>(f, "myComboBox1").Text = "JC_DICT";
                var answer = Desktop.Answer("系统提示", "OK");
                f.GetType().GetMethod("ImportTable", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                Assert.True(answer.Result);
            }
            Assert.Equal(2, Convert.ToInt32(Scalar("select count(*) from JC_DICT where JC_DICTYY=931")));
        }

        [Fact]
        public void FixedAssetsAreSavedWithTheirCodesAndShownByCategory()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from QT_GDZC; delete from QT_GDZCLB");
            RunSqlCommon.RunMysql("insert into QT_GDZCLB (BM,MC,XH) values ('01',N'设备',1),('0101',N'医疗设备',2),('02',N'家具',3)");
            using (var f = new FrmGdzcBrow())
            {
                Call(f, "FrmGdzcBrow_Load");
                var tree = Get<MyTreeViewEx>(f, "myTreeViewEx1").MyTree;
                Assert.Equal(2, tree.Nodes.Count);
                Assert.Equal("0101", tree.Nodes[0].Nodes[0].Name);
                DataTable dt = Get<DataTable>(f, "_dt");
                DataRow dr = dt.NewRow();
                dr["LBBM"] = "0101";
                using (var e = new FrmGdzcEdit(dr, "NEW"))
                {
                    Call(e, "FrmGdzcEdit_Load");
                    Get<MyTextBox>(e, "myTextBox4").Text = "张三";
                    Get<MyTextNumBox>(e, "myTextNumBox1").Text = "2";
                    e.GetType().GetMethod("ProcessRecord", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(e, new object[] { 1 });
                }
                Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from QT_GDZC where MC=N'张三' and LBBM='0101' and SL=2")));
                var bs = Get<BindingSource>(f, "_bs");
                bs.Filter = "LBBM like '02%'";
                Assert.Equal(0, bs.Count);
                bs.Filter = "LBBM like '01%'";
                Assert.Equal(1, bs.Count);
            }
        }

        [Fact]
        public void PinyinCodesAreAddedAndTheLogIsListedByDate()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from SY_PYWB where HZ=N'鑫'; delete from SY_LOG where CZY='t015'");
            RunSqlCommon.RunMysql("insert into SY_LOG (RQ,CZY,CZNR) values (getdate(),'t015',N'登录'),('2000-01-01','t015',N'旧')");
            using (var f = new FrmPyWbBrow())
            {
                Call(f, "FrmPyWbBrow_Load");
                var dt = Get<DataTable>(f, "DtTable");
                using (var e = new FrmPyWbEdit("NEW", dt.NewRow(), dt))
                {
                    Get<MyTextBox>(e, "txtCnName").Text = "鑫";
                    Get<MyTextBox>(e, "txtQuickName").Text = "X";
                    Get<MyTextBox>(e, "txtWbName").Text = "Q";
                    Call(e, "btnOK_Click");
                }
            }
            Assert.Equal("X", Scalar("select PY from SY_PYWB where HZ=N'鑫'"));
            using (var f = new FrmSylog())
            {
                Call(f, "btnSearch_Click");
                var dt = Get<DataTable>(f, "dtTable");
                Assert.Single(dt.Select("CZY='t015'"));
            }
        }

        [Fact]
        public void LockScreenOpensOnlyWithTheOperatorsPasswordAndHelpListsTopics()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            ZnPublicClass.StrCzy = "系统管理员";
            using (var f = new FrmLock())
            {
                f.Show();
                Get<TextBox>(f, "txtPass").Text = "123";
                Call(f, "btnCancel_Click");
                Assert.True(Get<bool>(f, "blnLock"));
                Assert.False(f.Visible);
            }
            RunSqlCommon.RunMysql("delete from SY_SYSHELP where BM='t015'");
            RunSqlCommon.RunMysql("insert into SY_SYSHELP (BM,MC,NR) values ('t015',N'门诊挂号','<html><body><p>挂号说明</p></body></html>')");
            using (var f = new FrmSysHelp("", "门诊挂号"))
            {
                f.Show();
                var tree = Get<TreeView>(f, "treeView1");
                Assert.Single(tree.Nodes);
                Assert.Contains("挂号说明", Get<C1.Win.C1Editor.C1Editor>(f, "c1Editor1").Text);
            }
        }

        [Fact]
        public void ControlsTaggedWithAColumnShowAndTakeTheRowAndTheDictionaryQueryTakesItsType()
        {
            var dt = new DataTable("t");
            dt.Columns.Add("MC"); dt.Columns.Add("SL", typeof(decimal)); dt.Columns.Add("OK", typeof(bool));
            dt.Columns.Add(ZnControl.RowZt).ColumnMapping = MappingType.Hidden;
            DataRow dr = dt.Rows.Add("a", 2m, true, "UPD");
            var p = new Panel();
            var inner = new Panel();
            var tb = new TextBox { Tag = "MC" };
            var nu = new NumericUpDown { Tag = "SL" };
            var cb = new CheckBox { Tag = "OK" };
            inner.Controls.Add(tb); p.Controls.AddRange(new Control[] { inner, nu, cb });
            ZnControl.MyShowText(p, dr);
            Assert.Equal("a", tb.Text); Assert.Equal(2m, nu.Value); Assert.True(cb.Checked);
            tb.Text = "b"; nu.Value = 5; cb.Checked = false;
            ZnControl.MyUpdText(p, dr);
            Assert.Equal("b", dr["MC"]); Assert.Equal(5m, dr["SL"]); Assert.Equal(false, dr["OK"]);
            Assert.Equal("select * from JC_DICT where JC_DICTYY=7 and X", ZnSql.GetQueryStrSql("JC_DICT", "JC_DICTYY=" + ZnSql.EquLx(1) + " and X", "7,科室"));
        }
            [Fact]
        public void DictionaryPickerFiltersByTheTextAndReturnsTheChosenRow()
        {
            var dt = new DataTable("d");
            dt.Columns.Add("BM"); dt.Columns.Add("MC"); dt.Columns.Add("PY");
            dt.Rows.Add("A01", "霍乱", "HL"); dt.Rows.Add("B02", "伤寒", "SH");
            using (var f = new Frm调字典表(new[] { "BM", "MC", "PY" }, "d", ref dt))
            {
                f.Show();
                Get<TextBox>(f, "txtFind").Text = "SH";
                Get<MyButtonPelmenia>(f, "myButton1").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("B02", f._drRun["BM"]);
            }
        }

        [Fact]
        public void RegistrationNeverTakesACodeAndActivationShowsTheMachineCode()
        {
            using (var f = new FrmZc("AB_12"))
            {
                f.Show();
                Get<TextBox>(f, "textBox1").Text = "123456";
                Get<Button>(f, "button1").PerformClick();
                Assert.Equal("注册码无效", Get<string>(f, "resultText"));
            }
            using (var f = new FrmJhts("AB_12_CD"))
                Assert.Equal("AB12CD", Get<TextBox>(f, "textBoxCode").Text);
        }

        [Fact]
        public void TemperatureChartAndShadowTextDraw()
        {
            var t = new TorbeTro.TiWenDan.TiWenDan { StrYeMeiCanshu = new[] { "张三", "内科" }, IntKssj = 0 };
            Assert.Equal(new[] { "张三", "内科", "", "", "", "", "", "" }, Get<string[]>(t, "hereYeMeiCanshu"));
            var d = new DataTable(); d.Columns.Add("rq", typeof(DateTime)); d.Columns.Add("sj", typeof(int)); d.Columns.Add("腋表", typeof(decimal));
            d.Rows.Add(DateTime.Today, 8, 38.5m);
            t.DtTwd = new[] { d };
            using (var bmp = new System.Drawing.Bitmap(700, 900))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                g.Clear(System.Drawing.Color.White);
                t.GetType().GetMethod("DrawTwd", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(t, new object[] { g, new System.Drawing.Rectangle(0, 0, 700, 900) });
                var ts = new TextShadow();
                ts.Draw(g, "医院", new System.Drawing.Font("宋体", 20f), new System.Drawing.RectangleF(300, 800, 200, 60), null);
                bool dark = false;
                for (int x = 300; x < 500 && !dark; x++) for (int y = 800; y < 860 && !dark; y++) dark = bmp.GetPixel(x, y).R < 200;
                Assert.True(dark);
            }
        }

        /// <summary>短信 发送: the SMS centre logs the account in and keeps the message with its numbers; a wrong password is
        /// refused and nothing is kept.</summary>
        [Fact]
        public void SmsIsSentThroughTheCentreWithItsAccount()
        {
            string sent = Path.Combine(Application.StartupPath, "centres", "sms", "sent.tsv"), text = "复诊" + DateTime.Now.Ticks;
            foreach (string pass in new[] { "wrong", "pw01" })
            {
                using (var f = new FrmSms("hosp01", pass, ""))
                {
                    Get<TextBox>(f, "txtPhone").Text = "13800000000,13900000000";
                    Get<TextBox>(f, "txtMess").Text = text + pass;
                    var answer = Desktop.Answer("系统提示", "OK");
                    Get<ToolStripButton>(f, "btnSend").PerformClick();
                    Assert.True(answer.Result);
                }
            }
            string kept = File.ReadAllText(sent);
            Assert.Contains("\tHOSP01\t2\t13800000000,13900000000\t" + text + "pw01\t", kept);
            Assert.DoesNotContain(text + "wrong", kept);
        }

        /// <summary>短信 新增 / 删除: an entry of the address book (HZ_TXL) through FrmSmsDedit, listed beside the message.</summary>
        [Fact]
        public void SmsAddressBookEntryIsAddedAndDeleted()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string phone = "135" + DateTime.Now.Ticks % 100000000;
            using (var f = new FrmSms("", "", ""))
            {
                f.GetType().GetMethod("LoadBook", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                Part007Ui.Answer(() => Get<ToolStripButton>(f, "btnAdd").PerformClick(),
                    d => { Get<MyComboBox>(d, "myComboBox1").Text = "儿科"; Get<MyTextBox>(d, "myTextBox1").Text = phone; Call(d, "btnSave_Click"); });
                Assert.Equal("儿科", Scalar("select fz from HZ_TXL where sj='" + phone + "'"));
                var book = Get<BindingSource>(f, "responseBindingSource");
                book.Position = book.Find("号码", phone);
                Assert.True(book.Position >= 0);
                Part007Ui.Answer(() => Get<ToolStripButton>(f, "btnDel").PerformClick());
                Assert.Null(Scalar("select fz from HZ_TXL where sj='" + phone + "'"));
            }
        }

        [Fact]
        public void DictionaryBrowserListsTheTypesEntries()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from JC_DICT where JC_DICTYY=916");
            RunSqlCommon.RunMysql("insert into JC_DICT (JC_DICTYY,JC_DICTBM,JC_DICTMC,VC_XSDM) values (916,'01',N'甲','SHOW')");
            using (var f = new FrmDictBrow())
            {
                var d0 = f.GetType().GetMethod("D0", BindingFlags.Instance | BindingFlags.NonPublic);
                d0.Invoke(f, new object[] { null });
                TreeNode n = Get<TreeView>(f, "treeView1").Nodes.Cast<TreeNode>().First(x => x.Text == "916");
                d0.Invoke(f, new object[] { n });
                Assert.Equal("编码：01  名称：甲", Get<Label>(f, "label1").Text);
                Assert.Equal(1, Get<DataGridView>(f, "dataGridView2").Rows.Count);
            }
        }
    }
}
