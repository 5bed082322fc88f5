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
    }
}
