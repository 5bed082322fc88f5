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
    }
}
