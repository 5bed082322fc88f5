using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>014 DaldeLin: record list, ICD-10 picker, dictionary picker, cabinet numbers, nursing records, case front page.</summary>
    public class Part014Tests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, F).Invoke(o, args);

        private static void Patients()
        {
            RunSqlCommon.RunMysql("delete from tb_blfzxx1 where xx_zyh like 'T014%'");
            RunSqlCommon.RunMysql("insert into tb_blfzxx1 (xx_zyh, xx_bah, xx_xm, xx_ks) values ('T0141', 'B0141', N'病历甲', N'T014病区'), ('T0142', 'B0142', N'病历乙', N'T014病区')");
        }

        [Fact]
        public void RecordListFindsPatientsByNumberOrName()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            using (var f = new DaldeLin.Frm病历管理.FrmA电子病历管理())
            {
                Get<TextBox>(f, "myTextBox1").Text = "病历乙";
                Call(f, "ToolStripButtonRefresh_Click", null, EventArgs.Empty);
                DataTable dt = Get<DataTable>(f, "_dataTable");
                Assert.Single(dt.Rows);
                Assert.Equal("T0142", dt.Rows[0]["xx_zyh"]);
            }
        }

        [Fact]
        public void CabinetNumberScreenQueriesAndMarksAllRows()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            using (var f = new DaldeLin.FrmBagl.Frm病案上柜号管理())
            {
                Get<TextBox>(f, "txtQuery").Text = "B014";
                Call(f, "txtQuery_KeyEnter", null, EventArgs.Empty);
                DataTable dt = Get<DataTable>(f, "_dt");
                Assert.Equal(2, dt.Rows.Count);
                Call(f, "btnSelectAll_Click", null, EventArgs.Empty);
                Assert.All(dt.Select(), r => Assert.Equal(1, Convert.ToInt32(r["xz"])));
                Call(f, "btnUnselectAll_Click", null, EventArgs.Empty);
                Assert.All(dt.Select(), r => Assert.Equal(0, Convert.ToInt32(r["xz"])));
            }
        }

        [Fact]
        public void Icd10PickerSearchesCodeNameAndMnemonic()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from tb_icd10mc where BM like 'T014%'");
            RunSqlCommon.RunMysql("insert into tb_icd10mc (BM, MC, zjm) values ('T014.1', N'测试肺炎', 'CSFY'), ('T014.2', N'测试胃炎', 'CSWY')");
            using (var f = new DaldeLin.Frm病历管理.FrmDicd10("1"))
            {
                Get<TextBox>(f, "textBox_Mz_Sfzh").Text = "CSWY";
                Call(f, "button_Click", null, EventArgs.Empty);
                Assert.Equal("T014.2", f.DtSysicd10.Rows[0]["BM"]);
                Assert.Single(f.DtSysicd10.Rows);
            }
        }

        [Fact]
        public void DictionaryPickerListsOneTypeAndReturnsThePick()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from JC_DICT where JC_DICTYY=13 and JC_DICTBM like 'T014%'");
            RunSqlCommon.RunMysql("insert into JC_DICT (JC_DICTYY, JC_DICTBM, JC_DICTMC) values (13, 'T0141', N'测试医生'), (12, 'T0142', N'别类')");
            using (var f = new DaldeLin.Frm.Frm_D_dict("13.医生", null))
            {
                Get<TextBox>(f, "myTextBox1").Text = "T014";
                Call(f, "Frm_D_dict_Load", null, EventArgs.Empty);
                var bs = Get<BindingSource>(f, "_bindingSource");
                Assert.Single(bs);
                Call(f, "ButtonOk_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            var cb = new ComboBox();
            new DaldeLin.Frm病历管理.ZnDzblClass().D_ysComBox(cb);
            Assert.Contains("测试医生", cb.Items.Cast<object>());
            Assert.DoesNotContain("别类", cb.Items.Cast<object>());
        }

        [Fact]
        public void NursingRecordsFollowWardAndChosenPatient()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            RunSqlCommon.RunMysql("delete from HL_HLJLD where zyh like 'T014%'");
            RunSqlCommon.RunMysql("insert into HL_HLJLD (zyh, jlsj, nr) values ('T0141', '2026-01-01 08:00', N'一'), ('T0142', '2026-01-01 09:00', N'二'), ('T0142', '2026-01-01 10:00', N'三')");
            using (var f = new DaldeLin.B护理记录.Frm护理记录单浏览())
            {
                Get<ComboBox>(f, "cboxKs").Text = "T014病区";
                Call(f, "btnRefresh_Click", null, EventArgs.Empty);
                var tv = Get<TreeView>(f, "treeView1");
                Assert.Equal(2, tv.Nodes.Count);
                Assert.Equal(3, Get<DataTable>(f, "_dt").Rows.Count);
                tv.SelectedNode = tv.Nodes[1];
                Call(f, "btnRefresh_Click", null, EventArgs.Empty);
                Assert.Equal(2, Get<DataTable>(f, "_dt").Rows.Count);
            }
        }

        [Fact]
        public void CaseFrontPageReadsThePatientsRecord()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            DataRow row = RunSqlCommon.GetDataTableSql("select * from tb_blfzxx1 where xx_zyh='T0141'").Rows[0];
            using (var f = new DaldeLin.Frm病历管理.FrmB病案首页("", row))
            {
                Call(f, "Query", null, EventArgs.Empty);
                Assert.Equal("病历甲", Get<DataRow>(f, "drB1")["xx_xm"]);
            }
        }

        [Fact]
        public void TemplateCategoriesGroupUnderTheirType()
        {
            var dt = new DataTable();
            dt.Columns.Add("lx"); dt.Columns.Add("mc");
            dt.Rows.Add("住院", "入院记录"); dt.Rows.Add("门诊", "门诊病历"); dt.Rows.Add("住院", "病程记录");
            var tv = new TreeView();
            DaldeLin.FrmBl.MyBlClass.FillTree(tv, dt);
            Assert.Equal(2, tv.Nodes.Count);
            Assert.Equal(new[] { "入院记录", "病程记录" }, tv.Nodes["住院"].Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Same(dt.Rows[2], tv.Nodes["住院"].Nodes[1].Tag);
        }
    }
}
