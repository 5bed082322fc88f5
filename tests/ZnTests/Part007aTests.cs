using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;
using ZendaDex.FrmSQ;
using ZendaDex.Logic;

namespace ZnTests
{
    /// <summary>007 FrmSQ: the community health record screens save through their Logic and list what was saved.</summary>
    public class Part007aTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object form, string name) { return (T)form.GetType().GetField(name, Any).GetValue(form); }

        private static void Set(object form, string name, string text) { Get<Control>(form, name).Text = text; }

        private static void Call(object form, string name, params object[] args)
        {
            if (args.Length == 0) args = new object[] { null, EventArgs.Empty };
            form.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        /// <summary>A person row as the archive list hands it on.</summary>
        private static DataRow Person(string sfdm)
        {
            var dt = new DataTable("sq_jtgrb");
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("sq_sfdm");
            dt.Columns.Add("sq_jtbh");
            dt.Columns.Add("sq_xm");
            dt.Columns.Add("sq_mm");
            return dt.Rows.Add(1, sfdm, "J" + sfdm, "张三", "");
        }

        [Fact]
        public void BoundControlsShowARowAndFillTheModel()
        {
            DataRow dr = Person("B1");
            dr.Table.Columns.Add("sq_sg", typeof(decimal));
            dr["sq_sg"] = 172.5m;
            var panel = new Panel();
            var name = new TextBox { Tag = "sq_xm" };
            var height = new NumericUpDown { Tag = "sq_sg", Maximum = 300, DecimalPlaces = 1 };
            var date = new DateTimePicker { Tag = "sq_csrq", Value = new DateTime(1980, 5, 6) };
            panel.Controls.AddRange(new Control[] { name, height, date });
            SqBind.Show(panel, dr);
            Assert.Equal("张三", name.Text);
            Assert.Equal(172.5m, height.Value);
            var model = new App.Model.PersonalArchive();
            name.Text = " 李四 ";
            SqBind.Fill(panel, model, dr);
            Assert.Equal(1, typeof(App.Model.PersonalArchive).GetField("_id", Any).GetValue(model));
            Assert.Equal("李四", typeof(App.Model.PersonalArchive).GetField("_sq_xm", Any).GetValue(model));
            Assert.Equal("1980-05-06", typeof(App.Model.PersonalArchive).GetField("_sq_csrq", Any).GetValue(model));
            Assert.Equal("sq_xm='O''Neil'", SqBind.Where("sq_xm", "O'Neil"));
        }

        [Fact]
        public void ReferralIsSavedEditedAndListedForThePerson()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Person("R" + DateTime.Now.Ticks);
            using (var edit = new FrmIzzEdit(null, null, person["sq_sfdm"].ToString(), person, "add"))
            {
                Set(edit, "textBox1", "社区卫生服务站");
                Set(edit, "textBox2", "市人民医院");
                Call(edit, "SaveRecord");
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            using (var brow = new FrmIzzBrow(null, person, "edit"))
            {
                Call(brow, "LoadData");
                DataTable dt = Get<DataTable>(brow, "table");
                Assert.Single(dt.Rows);
                Assert.Equal("市人民医院", dt.Rows[0]["zzdw"]);
                using (var edit = new FrmIzzEdit(dt, dt.Rows[0], person["sq_sfdm"].ToString(), person, "edit"))
                {
                    Call(edit, "LoadRecord");
                    Assert.Equal("社区卫生服务站", Get<Control>(edit, "textBox1").Text);
                    Set(edit, "textBox2", "省医院");
                    Call(edit, "SaveRecord");
                }
                Call(brow, "LoadData");
                Assert.Equal("省医院", Get<DataTable>(brow, "table").Rows.Cast<DataRow>().Single()["zzdw"]);
            }
        }

        [Fact]
        public void HomeBedRecordsAreListedPerPerson()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Person("L" + DateTime.Now.Ticks);
            using (var edit = new FrmLbcsEdit(null, null, "add", person, "家庭病床"))
            {
                Set(edit, "myTextBox1", "术后康复");
                Call(edit, "SaveRecord");
            }
            using (var brow = new FrmLbcsBrow(null, person, "家庭病床"))
            {
                Call(brow, "Event_ButtonPelmenia_btnRefresh");
                Assert.Equal("术后康复", Get<DataTable>(brow, "rinyb").Rows.Cast<DataRow>().Single()["yy"]);
            }
        }

        [Fact]
        public void ChronicRegisterCardShowsUnderItsDisease()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Person("M" + DateTime.Now.Ticks);
            new SqMbglmain().Add(new App.Model.SqMbglmain { sq_sfdm = person["sq_sfdm"].ToString(), jbmc = "冠心病" });
            using (var card = new FrmBjbglEditGxb(person["sq_sfdm"].ToString(), person, null, "add"))
            {
                Set(card, "comboBox1", "稳定型心绞痛");
                Call(card, "SaveRecord");
            }
            using (var brow = new FrmZMxbglBrow(null, person, "sq_mbglmain"))
            {
                Call(brow, "FrmZMxbglBrow_Load");
                DataTable main = Get<DataTable>(brow, "DtOrder");
                Assert.Equal("冠心病", main.Rows.Cast<DataRow>().Single()["jbmc"]);
                Call(brow, "ShowFsMessage", brow, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                DataRow card = Get<DataTable>(brow, "dtFs").Rows.Cast<DataRow>().Single();
                Assert.Equal("稳定型心绞痛", card["lx"]);
                Assert.Equal("冠心病", card["jbmc"]);
            }
        }

        [Fact]
        public void FamilyArchiveIsSavedAndFoundByItsNumber()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Person("F" + DateTime.Now.Ticks);
            using (var edit = new FrmAjkJtdaEdita(null, person, "add"))
            {
                Call(edit, "LoadRecord");
                Assert.Equal(person["sq_jtbh"], Get<Control>(edit, "myTextBox1").Text);
                Set(edit, "myTextBox2", "王五");
                Call(edit, "SaveRecord");
            }
            using (var query = new FrmAjkJtdaQuery())
            {
                Set(query, "txtQueryJtbh", person["sq_jtbh"].ToString());
                Call(query, "QueryClick");
                Assert.Equal("王五", Get<DataTable>(query, "menu02t").Rows.Cast<DataRow>().Single()["sq_hzxm"]);
            }
        }

        [Fact]
        public void FollowUpVisitIsAddedThenEditedFromTheList()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Person("S" + DateTime.Now.Ticks);
            using (var form = new ListQueryForm(person["sq_sfdm"].ToString(), person, 0, "高血压"))
            {
                Call(form, "LoadList");
                Set(form, "textBox1", "头晕");
                Call(form, "SaveRecord");
                DataTable dt = Get<DataTable>(form, "_dtbGxy");
                Assert.Equal("头晕", dt.Rows.Cast<DataRow>().Single()["zyzz"]);
                Assert.Equal("高血压", dt.Rows[0]["jbmc"]);
                Call(form, "wh_datagridview_CellMouseClick", form, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Set(form, "textBox1", "乏力");
                Call(form, "SaveRecord");
                Assert.Equal("乏力", Get<DataTable>(form, "_dtbGxy").Rows.Cast<DataRow>().Single()["zyzz"]);
            }
        }

        [Fact]
        public void DeathRegistrationIsListed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string name = "赵" + DateTime.Now.Ticks;
            using (var edit = new FrmSqSwdjbEdit(null, null, "add"))
            {
                Set(edit, "textBox1", name);
                edit.GetType().GetMethod("Submit", Any).Invoke(edit, null);
            }
            using (var brow = new FrmSqSwdjbBrow())
            {
                Call(brow, "ActionButton_Click");
                Assert.Contains(Get<DataTable>(brow, "table").Rows.Cast<DataRow>(), r => r["sq_xm"].ToString() == name);
            }
        }

        [Fact]
        public void ArchivePasswordChangesOnlyWithTheOldOne()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            int id = new RecordManager().Add(new App.Model.PersonalArchive { sq_sfdm = "P" + DateTime.Now.Ticks, sq_xm = "钱七", sq_mm = "111" });
            DataRow row = new RecordManager().GetTable("id=" + id).Rows[0];
            using (var form = new FrmAjkGrPassEdit(row))
            {
                Set(form, "textBox1", "111");
                Set(form, "textBox2", "222");
                Set(form, "textBox3", "222");
                Call(form, "SaveClick");
            }
            Assert.Equal("222", new RecordManager().GetTable("id=" + id).Rows[0]["sq_mm"]);
            Assert.Equal("钱七", new RecordManager().GetTable("id=" + id).Rows[0]["sq_xm"]);
        }
        /// <summary>An archive in sq_jtgrb, as the list reads it back.</summary>
        private static DataRow Archive(string sfdm, string xm, string sb = "男", string csrq = "1950-01-01")
        {
            RunSqlCommon.RunMysql("insert into sq_jtgrb (sq_sfdm, sq_xm, sq_sb, sq_csrq, sq_sfzh) values ('" + sfdm + "', N'" + xm + "', N'" + sb + "', '" + csrq + "', 'ID" + sfdm + "')");
            return new RecordManager().GetTable("sq_sfdm='" + sfdm + "'").Rows[0];
        }

        [Fact]
        public void CerebrovascularMenuListsThePeopleRegisteredForIt()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string sfdm = "X" + DateTime.Now.Ticks;
            new SqMbglmain().Add(new App.Model.SqMbglmain { sq_sfdm = sfdm, jbmc = "心脑血管病" });   // as 慢病管理's 登记 names it
            DataRow entry = valvalio.MyClass.MyFunction.GetDllXmlToDataTable(System.IO.Path.Combine(Desktop.OutDir, "ZnResources.dll"), "SystemMenu").Select("Code='0761'")[0];
            string[] args = entry["Args"].ToString().Split(',');
            using (var list = new ZendaDex.Tnb.TnbBrowser(args[0], args[1]))
            {
                Call(list, "Query_Click");
                Assert.Contains(Get<DataTable>(list, "_dtMain").Rows.Cast<DataRow>(), r => r["sq_sfdm"].ToString() == sfdm);
            }
        }

        [Fact]
        public void PersonalQueryOpensTheArchiveOfTheChosenField()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string sfdm = "Q" + DateTime.Now.Ticks;
            Archive(sfdm, "查询人");
            using (var q = new ZendaDex.FrmQuery.FrmAjkGrdaQuery())
            {
                Get<ToolStripMenuItem>(q, "menuItem2").PerformClick();
                Set(q, "txtQuery", "ID" + sfdm);
                string opened = null;
                Part007Ui.Answer(() => Call(q, "BtnQuery_Click"), f => opened = ((ZendaDex.Frm.FrmGrdaxxBrow)f)._drMain["sq_xm"].ToString());
                Assert.Equal("查询人", opened);
                Set(q, "txtQuery", "无此号" + sfdm);
                Assert.Contains(Part007Ui.Answer(() => Call(q, "BtnQuery_Click")), m => m.Contains("没有找到符合条件的档案！"));
            }
        }

        [Fact]
        public void ElderlyRefreshKeepsTheNameAndTheSex()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string name = "老" + DateTime.Now.Ticks;
            Archive("L1" + name, name + "甲");
            Archive("L2" + name, name + "乙", "女");
            using (var f = new ZendaDex.LnrForms.LnrGlForm())
            {
                Set(f, "textBox1", name);
                Get<ComboBox>(f, "comboBox1").Text = "女";
                Call(f, "OnQueryClick");
                Assert.Equal(name + "乙", Get<DataTable>(f, "_dataTable").Rows.Cast<DataRow>().Single()["sq_xm"]);
                Assert.Equal(name, Get<Control>(f, "textBox1").Text);
                Call(f, "ClearQuery");
                Assert.Equal("", Get<Control>(f, "textBox1").Text);
            }
        }

        [Fact]
        public void SecondSaveOfANewArchiveUpdatesIt()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string dakh = "S" + DateTime.Now.Ticks;
            using (var edit = new FrmAjkGrdaEdit(null, null, "", "add", null))
            {
                Set(edit, "textBox3", "两次保存");
                Set(edit, "textBox2", dakh);
                Part007Ui.Answer(() => { Call(edit, "SaveRecord"); Set(edit, "textBox9", "139"); Call(edit, "SaveRecord"); });
            }
            DataTable t = new RecordManager().GetTable("sq_dakh='" + dakh + "'");
            Assert.Equal("139", t.Rows.Cast<DataRow>().Single()["sq_lxdh"]);
        }

        [Fact]
        public void EditAfterSaveShowsTheSavedValues()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow row = Archive("E" + DateTime.Now.Ticks, "再改");
            using (var edit = new FrmAjkGrdaEdit(row.Table, row, "", "edit", null))
            {
                Call(edit, "LoadRecord");
                Set(edit, "textBox12", "父亲:高血压");
                Part007Ui.Answer(() => Call(edit, "SaveRecord"));
            }
            using (var edit = new FrmAjkGrdaEdit(row.Table, row, "", "edit", null))
            {
                Call(edit, "LoadRecord");
                Assert.Equal("父亲:高血压", Get<Control>(edit, "textBox12").Text);
            }
        }

        [Fact]
        public void ArchivePhotoIsKeptAndShownAgain()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow row = Archive("Z" + DateTime.Now.Ticks, "照片人");
            string file = System.IO.Path.Combine(Application.StartupPath, "photo-test.bmp");
            new System.Drawing.Bitmap(30, 40).Save(file);
            using (var edit = new FrmAjkGrdaEdit(row.Table, row, "", "edit", null))
            {
                Call(edit, "LoadRecord");
                Get<PictureBox>(edit, "pictureBox1").ImageLocation = file;   // as 选择图片 sets it
                Part007Ui.Answer(() => Call(edit, "SaveRecord"));
            }
            Assert.Equal(file, new RecordManager().GetTable("id=" + row["id"]).Rows[0]["sq_zp"]);
            using (var edit = new FrmAjkGrdaEdit(row.Table, row, "", "edit", null))
            {
                Call(edit, "LoadRecord");
                Assert.Equal(file, Get<PictureBox>(edit, "pictureBox1").ImageLocation);
            }
        }

        [Fact]
        public void HypertensionCardShowsInThePersonsHypertensionScreen()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Archive("G" + DateTime.Now.Ticks, "高血压人");
            string sfdm = person["sq_sfdm"].ToString();
            new SqMbglmain().Add(new App.Model.SqMbglmain { sq_sfdm = sfdm, jbmc = "高血压" });
            using (var card = new FrmBjbglEditGxy(sfdm, person, null, "add"))
            {
                Set(card, "comboBox1", "二级管理");
                Call(card, "SaveRecord");
            }
            using (var grda = new ZendaDex.Frm.FrmGrdaxxBrow(person.Table, person, "修改", ""))
            {
                Call(grda, "ToolButton_Click", Get<ToolStripButton>(grda, "toolStripButton9"), EventArgs.Empty);
                var gxy = (ZendaDex.Tnb.FrmGxyBrow)grda.dockPanel1.Contents.Single();
                gxy.GetType().GetMethod("RefreshData", Any).Invoke(gxy, null);
                var bs = Get<BindingSource>(gxy, "_bsMain");
                bs.Position = bs.Find("sq_sfdm", sfdm);
                Call(gxy, "MainGridCellMouseClick", null, null);
                Assert.Equal("二级管理", Get<DataTable>(gxy, "_dtDetail1").Rows.Cast<DataRow>().Single()["glfj"]);
            }
        }

        [Fact]
        public void ResidentPickerFillsTheHealthCode()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string name = "选" + DateTime.Now.Ticks;
            DataRow person = Archive("J" + DateTime.Now.Ticks, name);
            using (var edit = new ZendaDex.InspectionForms.FrmSqJkcfEdit(null, null, "新增"))
            {
                Part007Ui.Answer(() => Call(edit, "JkdmButton_Click"), f => { Set(f, "textBoxXm", name); Call(f, "buttonOk_Click"); });
                Assert.Equal(person["sq_sfdm"], Get<Control>(edit, "txt_jkdm").Text);
            }
        }

        [Fact]
        public void HistoryDialogHandsBackWhatWasChosen()
        {
            using (var f = new FrmAjkGrdaxxJcs())
            {
                Set(f, "comboBox1", "高血压");
                Set(f, "textBox1", "哮喘");
                Call(f, "OkClick");
                Assert.Equal("父亲:高血压；其他:哮喘", f.RunStrXx);
            }
        }

        [Fact]
        public void HistoryDialogStartsFromTheStoredTextAndKeepsIt()
        {
            string stored = "高血压；手术名称1:阑尾切除；手术时间1:2020-01-02；旧病:哮喘";
            using (var f = new FrmAjkGrdaxxJws { RunStrXx = stored })
            {
                Call(f, "OnLoad", EventArgs.Empty);
                Assert.True(Get<CheckBox>(f, "checkBox1").Checked);
                Assert.Equal("阑尾切除", Get<Control>(f, "textBox2").Text);
                Call(f, "OkClick");
                Assert.Equal(stored, f.RunStrXx);
            }
        }

        /// <summary>综合查询 (the menu's entry): 统计 counts a saved query's rows by its first column, 按日期计 those between
        /// the dates; the seeded definitions run.</summary>
        [Fact]
        public void NetworkStatisticsCountTheSavedQuerysRows()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string jt = "TJ" + DateTime.Now.Ticks, lx = "统计" + jt;
            foreach (var p in new[] { new[] { "男", "2024-01-05" }, new[] { "男", "2024-06-05" }, new[] { "女", "2024-01-20" } })
                RunSqlCommon.RunMysql("insert into sq_jtgrb (sq_sfdm, sq_jtbh, sq_sb, sq_jdrq) values ('" + jt + "', '" + jt + "', N'" + p[0] + "', '" + p[1] + "')");
            RunSqlCommon.RunMysql("insert into sys_query (querylx, querymc, querysql) values (N'" + lx + "', N'按性别', N'select sq_sb as 性别, sq_jdrq as 建档日期 from sq_jtgrb where sq_jtbh=''" + jt + "''')");
            using (var f = new ZendaDex.FrmQuery.FrmSqQuery(lx))
            {
                Call(f, "LoadQueries");
                Get<CheckBox>(f, "chkByDate").Checked = true;
                Get<DateTimePicker>(f, "dtpStart").Value = new DateTime(2024, 1, 1);
                Get<DateTimePicker>(f, "dtpEnd").Value = new DateTime(2024, 1, 31);
                Call(f, "BtnStat_Click");
                Func<string, string> rows = t => string.Join(",", Get<DataTable>(f, t).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                Assert.Equal("女 1 33.33%,男 2 66.67%", rows("dtMain"));
                Assert.Equal("女 1,男 1", rows("dtDetail"));
                Assert.Equal("合计 3 2", rows("dtTotal"));
            }
            foreach (DataRow q in RunSqlCommon.GetDataTableSql("select querysql from sys_query where querylx=N'居民基本信息网络统计'").Rows)
                Assert.NotNull(RunSqlCommon.GetDataTableSql(q[0].ToString()));
            // 按年龄段 counts whole years at the day: 7 tomorrow is still 0-6岁, 7 today is 7-17岁
            foreach (int d in new[] { 1, 0 })
                RunSqlCommon.RunMysql("insert into sq_jtgrb (sq_sfdm, sq_csrq) values ('" + jt + d + "', '" + DateTime.Today.AddYears(-7).AddDays(d).ToString("yyyy-MM-dd") + "')");
            DataTable bands = RunSqlCommon.GetDataTableSql(RunSqlCommon.GetDataTableSql("select querysql from sys_query where querymc=N'按年龄段'").Rows[0][0].ToString());
            Assert.Equal("0-6岁 7-17岁", bands.Select("健康代码='" + jt + "1'")[0]["年龄段"] + " " + bands.Select("健康代码='" + jt + "0'")[0]["年龄段"]);
        }

        [Fact]
        public void ArchivePrintPreviewsThePersonsRecords()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Archive("P" + DateTime.Now.Ticks, "打印人");
            RunSqlCommon.RunMysql("insert into sq_jtgrhbcb (sq_sfdm, yy) values ('" + person["sq_sfdm"] + "', N'骨折')");
            using (var f = new FrmSqxxPrint(person))
            {
                string seen = null;
                Part007Ui.Answer(() => Call(f, "PrintClick", Get<Control>(f, "buttonFrame8"), EventArgs.Empty), p =>
                {
                    var r = p.Controls.OfType<AxgrproLib.AxGRPrintViewer>().Single().Report;
                    seen = r.Title + r.DetailGrid.Recordset.RecordCount + r.FieldByName("建床原因").AsString + r.ParameterByName("姓名").AsString;
                });
                Assert.Equal("家庭病床1骨折打印人", seen);
            }
        }
    }

    /// <summary>Runs a step of a 007 screen: message boxes are answered Yes and their texts kept; another window that opens
    /// modally is handed to onForm and closed.</summary>
    internal static class Part007Ui
    {
        internal static System.Collections.Generic.List<string> Answer(Action a, Action<Form> onForm = null)
        {
            var said = new System.Collections.Generic.List<string>();
            var seen = new System.Collections.Generic.HashSet<Form>(Application.OpenForms.Cast<Form>());
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        said.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (f.Modal) { onForm?.Invoke(f); f.Close(); }
                }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); }
            return said;
        }
    }
}
