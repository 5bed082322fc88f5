using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>007 screens outside FrmSQ: each edit screen saves through its Logic and its list shows what was saved.</summary>
    public class Part007bTests
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        /// <summary>The control bound to a column (its Tag).</summary>
        private static Control Bound(Control parent, string col)
        {
            foreach (Control c in parent.Controls)
            {
                if (col.Equals(c.Tag)) return c;
                Control f = Bound(c, col);
                if (f != null) return f;
            }
            return null;
        }

        private static T Get<T>(object form, string name) { return (T)form.GetType().GetField(name, Any).GetValue(form); }

        private static void Call(object form, string name, params object[] args)
        {
            if (args == null) args = new object[0];
            else if (args.Length == 0) args = new object[] { null, EventArgs.Empty };
            form.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }

        private static DataRow Person(string sfdm)
        {
            var dt = new DataTable("sq_jtgrb");
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("sq_sfdm");
            dt.Columns.Add("sq_jtbh");
            return dt.Rows.Add(1, sfdm, "J" + sfdm);
        }

        private static string Key(string p) { return p + DateTime.Now.Ticks; }

        [Fact]
        public void VaccinationCardDoseAndQuery()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string name = Key("童");
            using (var card = new ZendaDex.EditForms.JtgrkmyjzbEditForm(null, null, "新增"))
            {
                Bound(card, "rtxm").Text = name;
                Bound(card, "sq_sfdm").Text = name;
                Call(card, "SaveButton_Click");
                DataRow saved = Get<DataRow>(card, "_currentRow");
                Assert.Equal(name, saved["rtxm"]);
                using (var dose = new ZendaDex.EditForms.JtgrkmyjzbEditor(null, null, saved))
                {
                    Bound(dose, "ymqc").Text = "乙肝疫苗";
                    ((CheckBox)Bound(dose, "isjz")).Checked = true;
                    Call(dose, "SaveButton_Click");
                }
                Call(card, "LoadDetail", null);
                Assert.Equal("乙肝疫苗", Get<DataTable>(card, "_detailTable").Rows[0]["ymqc"]);
            }
            using (var list = new ZendaDex.EditForms.YmjzBrowser())
            {
                Get<TextBox>(list, "txtQuery").Text = name;
                Assert.Single(Get<DataTable>(list, "_dtMain").Rows);
                Assert.Single(Get<DataTable>(list, "_dtDetail").Rows);
                Get<RadioButton>(list, "radioButton4").Checked = true;   // 已接种
                Call(list, "dgYmjz_CellClick", null, null);
                Assert.Single(Get<DataTable>(list, "_dtDetail").Rows);
            }
        }

        [Fact]
        public void NewbornVisitIsSavedAndListedForTheChild()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow child = Person(Key("C"));
            using (var edit = new ZendaDex.Frm3Rtgl.FrmSqRtsfjl0Edit("新增", child, null, "", null))
            {
                Bound(edit, "fqxx").Text = "父亲信息";
                Call(edit, "SaveButton_Click");
                Assert.Equal(DialogResult.OK, edit.DialogResult);
            }
            using (var list = new ZendaDex.Frm3Rtgl.FrmSqRtsfjl0Brow(null, child, ""))
            {
                Call(list, "Query_Click");
                DataTable t = Get<DataTable>(list, "dataTable");
                Assert.Equal("父亲信息", t.Rows.Cast<DataRow>().Single()["fqxx"]);
            }
        }

        [Fact]
        public void PrenatalVisitIsSavedEditedAndListed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow woman = Person(Key("W"));
            using (var edit = new ZendaDex.FnbjForms.FrmSqFncqsf1Edit("新增", woman, null, "", null))
            {
                Bound(edit, "rz").Text = "12";
                Bound(edit, "tz").Text = "62.5";   // 体重 is typed, not picked as a date
                Call(edit, "SaveButton_Click");
            }
            using (var list = new ZendaDex.FnbjForms.Fncqsf1BrowseForm(null, woman, ""))
            {
                Call(list, "LoadData", null);
                DataRow dr = Get<DataTable>(list, "_dataTable").Rows.Cast<DataRow>().Single();
                using (var edit = new ZendaDex.FnbjForms.FrmSqFncqsf1Edit("修改", woman, dr, "", null))
                {
                    Call(edit, "LoadRecord");
                    Assert.Equal("12", Bound(edit, "rz").Text);
                    Bound(edit, "rz").Text = "16";
                    Call(edit, "SaveButton_Click");
                }
                Call(list, "LoadData", null);
                Assert.Equal("16", Get<DataTable>(list, "_dataTable").Rows.Cast<DataRow>().Single()["rz"]);
                Assert.Equal("62.5", Get<DataTable>(list, "_dataTable").Rows.Cast<DataRow>().Single()["tz"]);
            }
        }

        [Fact]
        public void HealthEducationActivityIsListed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string topic = Key("控烟");
            using (var edit = new ZendaDex.InspectionForms.ReviewEditForm(null, null, "新增"))
            {
                Bound(edit, "hdzt").Text = topic;
                Call(edit, "SaveButton_Click");
            }
            using (var list = new ZendaDex.InspectionForms.ReviewListForm())
            {
                Call(list, "SGV_view", null);
                Assert.Contains(Get<DataTable>(list, "dt").Rows.Cast<DataRow>(), r => r["hdzt"].ToString() == topic);
            }
        }

        [Fact]
        public void SupervisionRegistrationIsFoundByItsText()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string text = Key("餐饮");
            using (var edit = new ZendaDex.ReportForms.RegistrationEditForm(null, null, "管理员"))
            {
                Call(edit, "LoadRecord");
                Bound(edit, "xcddylr").Text = text;
                Call(edit, "SaveButton_Click");
            }
            using (var list = new ZendaDex.ReportForms.ReportListForm())
            {
                Get<Control>(list, "txt_UpperWorkCode").Text = text;
                Call(list, "SGV_view", null);
                Assert.Equal("管理员", Get<DataTable>(list, "dt").Rows.Cast<DataRow>().Single()["xcr"]);
            }
        }

        [Fact]
        public void ChronicBrowserShowsTheRegisterAndFollowUpsOfThePerson()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string sfdm = Key("T");
            var m = new App.Model.SqMbglmain { sq_sfdm = sfdm, jbmc = "糖尿病" };
            new ZendaDex.Logic.SqMbglmain().Add(m);
            RunSqlCommon.RunMysql("insert into sq_mbsftnb (sq_sfdm) values ('" + sfdm + "')");
            using (var list = new ZendaDex.Tnb.TnbBrowser("tnb", "糖尿病"))
            {
                Get<TextBox>(list, "txtQuery").Text = "";
                Call(list, "Query_Click");
                var main = Get<BindingSource>(list, "_bsMain");
                main.Position = Get<DataTable>(list, "_dtMain").Rows.Cast<DataRow>().ToList().FindIndex(r => r["sq_sfdm"].ToString() == sfdm);
                Call(list, "MainGridCellMouseClick", null, null);
                Assert.Single(Get<DataTable>(list, "_dtDetail2").Rows);
            }
        }
        private static DataRow Archive(string sfdm, string xm)
        {
            RunSqlCommon.RunMysql("insert into sq_jtgrb (sq_sfdm, sq_xm, sq_sb, sq_csrq) values ('" + sfdm + "', N'" + xm + "', N'女', '1950-01-01')");
            return new ZendaDex.Logic.RecordManager().GetTable("sq_sfdm='" + sfdm + "'").Rows[0];
        }

        [Fact]
        public void InfectiousDiseaseCardStoresWhatIsTyped()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string kpbh = Key("K");
            using (var card = new Registration.Forms.FrmSqCrbbgkEdit(null, null, "新增"))
            {
                Bound(card, "kpbh").Text = kpbh;
                Bound(card, "sfzh").Text = "110101";
                Get<RadioButton>(card, "radioButton2").Checked = true;
                Call(card, "OkButton_Click");
            }
            DataRow r = RunSqlCommon.GetDataTableSql("select * from sq_crbbgk where kpbh='" + kpbh + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal("110101", r["sfzh"]);
            Assert.Equal("订正报告", r["bklb"]);
        }

        [Fact]
        public void ChildRegisteredFromThePersonsScreenCarriesItsCode()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Archive(Key("RT"), Key("孩"));
            using (var rtgl = new ZendaDex.Frm3Rtgl.FrmRtglBrow(null, person, "修改"))
            using (var edit = new ZendaDex.Frm3Rtgl.FrmSqRtjdEdit(null, null, "修改", rtgl))
            {
                Call(edit, "LoadRecord");
                Part007Ui.Answer(() => Call(edit, "SaveButton_Click"));
            }
            DataRow r = new ZendaDex.Logic.RouteProgressService().GetTable("sq_sfdm='" + person["sq_sfdm"] + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal(person["sq_xm"], r["sq_xm"]);
        }

        [Fact]
        public void VaccinationCardOfAChildStartsFromThePerson()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Archive(Key("KM"), Key("种"));
            string shown = null;
            using (var rtgl = new ZendaDex.Frm3Rtgl.FrmRtglBrow(null, person, "修改"))
                Part007Ui.Answer(() => Call(rtgl, "ToolButton_Click", Get<ToolStripButton>(rtgl, "toolStripButton5"), EventArgs.Empty),
                    card => { shown = Bound(card, "rtxm").Text + " " + Bound(card, "sq_csrq").Text; Call(card, "SaveButton_Click"); });
            Assert.Equal(person["sq_xm"] + " 1950-01-01", shown);
            DataRow saved = new ZendaDex.Logic.JtgrkmyjzbLogic().GetTable("sq_sfdm='" + person["sq_sfdm"] + "'").Rows.Cast<DataRow>().Single();
            Assert.Equal(person["sq_xm"] + " 1950-01-01", saved["rtxm"] + " " + saved["sq_csrq"]);
        }

        [Fact]
        public void WomanInfoTakesTheNameOfTheArchive()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataRow person = Archive(Key("FN"), Key("妇"));
            using (var edit = new ZendaDex.FnbjForms.InfoEditForm("新增", null, null, null))
            {
                Bound(edit, "sq_sfdm").Text = person["sq_sfdm"].ToString();
                Part007Ui.Answer(() => Call(edit, "SaveButton_Click"));
            }
            using (var list = new ZendaDex.FnbjForms.FnjbxxBrowseForm())
            {
                Get<TextBox>(list, "textBox1").Text = person["sq_xm"].ToString();
                Call(list, "QueryButton_Click", Get<Control>(list, "button1"), EventArgs.Empty);
                Assert.Equal(person["sq_sfdm"], Get<DataTable>(list, "_dataTable").Rows.Cast<DataRow>().Single()["sq_sfdm"]);
            }
        }

        [Fact]
        public void PrescriptionOfAnUnknownCodeIsRefusedAndTheQueryBoxOnlyFilters()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string name = Key("错码");
            using (var edit = new ZendaDex.InspectionForms.FrmSqJkcfEdit(null, null, "新增"))
            {
                Get<Control>(edit, "txt_jkdm").Text = name;
                Get<Control>(edit, "cmb_jkdj").Text = name;
                Assert.Contains(Part007Ui.Answer(() => Call(edit, "SaveButton_Click")), m => m.Contains("没有该健康代码的居民"));
            }
            Assert.Equal(0, RunSqlCommon.GetDataTableSql("select id from sq_jkcf where cfmc=N'" + name + "'").Rows.Count);
            using (var list = new ZendaDex.InspectionForms.InspectionListForm())
            {
                int opened = 0;
                Part007Ui.Answer(() => Get<ToolStripTextBox>(list, "tstxt_CondValue").Text = name, f => opened++);
                Assert.Equal(0, opened);
            }
        }

        [Fact]
        public void PrescriptionTemplateIsStoredAndOfferedAgain()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string name = Key("模板");
            using (var edit = new ZendaDex.InspectionForms.FrmJkcfMbEdit(null, new ZendaDex.Logic.JkzdLogic().GetTable(""), "cfmc"))
            {
                Get<Control>(edit, "txt_name").Text = name;
                Get<Control>(edit, "txt_nr").Text = "低盐饮食";
                Call(edit, "SaveButton_Click");
            }
            Assert.Equal("低盐饮食", new ZendaDex.Logic.JkzdLogic().GetTable("cfmc=N'" + name + "'").Rows.Cast<DataRow>().Single()["cflr"]);
        }

        [Fact]
        public void ListPrintPreviewShowsItsRows()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Archive(Key("LN"), Key("老"));
            using (var f = new ZendaDex.LnrForms.LnrGlForm())
            {
                Call(f, "OnQueryClick");
                int rows = Get<DataTable>(f, "_dataTable").Rows.Count, shown = -1;
                Part007Ui.Answer(() => Get<ToolStripMenuItem>(f, "toolStripMenuItem1").PerformClick(),
                    p => shown = p.Controls.OfType<AxgrproLib.AxGRPrintViewer>().Single().Report.DetailGrid.Recordset.RecordCount);
                Assert.Equal(rows, shown);
            }
        }
    }
}
