using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>014 DaldeLin: record list and queries, ICD-10 picker, dictionary picker, case-file lending, copying and cabinet
    /// numbers, nursing records, temperature chart, templates, record writing and viewing, record fees, case front page.</summary>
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

        /// <summary>Runs a; each message box it shows is answered Yes (its text kept), each other modal dialog goes to dialog.</summary>
        private static List<string> Answer(Action a, Action<Form> dialog = null)
        {
            var said = new List<string>();
            var done = new HashSet<Form>();
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Visible && f.Modal && done.Add(f))
                    {
                        if (!f.GetType().Name.Contains("MessageBox")) { dialog?.Invoke(f); continue; }
                        said.Add(string.Join(" ", f.GetType().GetFields(F).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.DialogResult = DialogResult.Yes;
                    }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); }
            return said;
        }

        private static void Patients()
        {
            RunSqlCommon.RunMysql("delete from tb_blfzxx1 where xx_zyh like 'T014%'");
            RunSqlCommon.RunMysql("insert into tb_blfzxx1 (xx_zyh, xx_bah, xx_xm, xx_ks, xx_cyrq) values ('T0141', 'B0141', N'病历甲', N'T014病区', '2026-01-10'), ('T0142', 'B0142', N'病历乙', N'T014病区', '2026-01-11')");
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
            DataRow row = RunSqlCommon.GetDataTableSql("select * from tb_blfzxx1 where xx_zyh='T0142'").Rows[0];
            using (var e = new DaldeLin.FrmBagl.Frm修改上柜号(row))
            {
                e.Show();
                Get<TextBox>(e, "txtSgh").Text = "G-07";
                Call(e, "btnOk_Click", null, EventArgs.Empty);
            }
            Assert.Equal("G-07", DbHelperMsSql.GetSingle("", "select xx_sgh from tb_blfzxx1 where xx_zyh='T0142'"));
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
                Call(f, "button1_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "T014.2", "测试胃炎" }, f._strBmMc);
                Assert.Equal(DialogResult.OK, f.DialogResult);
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
        public void NursingRecordIsAddedEditedAndSignedOnce()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            RunSqlCommon.RunMysql("delete from HL_HLJLD where zyh like 'T014%'");
            using (var f = new DaldeLin.B护理记录.Frm护理记录单浏览())
            {
                f.Show();
                Get<ComboBox>(f, "cboxKs").Text = "T014病区";
                Call(f, "btnRefresh_Click", null, EventArgs.Empty);
                Get<TreeView>(f, "treeView1").SelectedNode = Get<TreeView>(f, "treeView1").Nodes[0];
                Action<Form> fill = d => { Get<TextBox>(d, "txtNum1").Text = "37.6"; Get<TextBox>(d, "myTextBox1").Text += "好转"; Call(d, "btnOk_Click", null, EventArgs.Empty); };
                Answer(() => Call(f, "btnAdd_Click", null, EventArgs.Empty), fill);
                Answer(() => Call(f, "btnEdit_Click", null, EventArgs.Empty), fill);
                DataTable dt = RunSqlCommon.GetDataTableSql("select * from HL_HLJLD where zyh='T0141'");
                Assert.Single(dt.Rows);
                Assert.Equal("好转好转", dt.Rows[0]["nr"]);
                Assert.Equal(37.6m, Convert.ToDecimal(dt.Rows[0]["tw"]));
                Assert.Contains("签名成功", Answer(() => Call(f, "btnSign_Click", null, EventArgs.Empty))[0]);
                Assert.Contains("已由", Answer(() => Call(f, "btnSign_Click", null, EventArgs.Empty))[0]);
            }
        }

        [Fact]
        public void TemperatureChartGetsTheChosenPatientsReadings()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from HL_TWD1 where zyh like 'T014%'");
            RunSqlCommon.RunMysql("delete from HL_TWD2 where zyh like 'T014%'");
            RunSqlCommon.RunMysql("insert into HL_TWD1 (zyh, xm, ks, cwh, ryrq) values ('T0141', N'病历甲', N'T014病区', '3', '2026-01-01'), ('T0142', N'病历乙', N'T014病区', '4', '2026-01-02')");
            RunSqlCommon.RunMysql("insert into HL_TWD2 (zyh, rq, sj, tw, mb) values ('T0141', '2026-01-01', 8, 38.5, 90), ('T0142', '2026-01-02', 8, 36.5, 70), ('T0142', '2026-01-02', 16, 37.5, 80)");
            using (var f = new DaldeLin.B护理记录.Frm护理体温单浏览())
            {
                f.Show();
                Get<ComboBox>(f, "myComboBox1").Text = "T014病区";
                Call(f, "btnRefresh_Click", null, EventArgs.Empty);
                var chart = Get<TorbeTro.TiWenDan.TiWenDan>(f, "tiWenDan1");
                Assert.Equal(38.5m, chart.DtTwd[0].Rows.Cast<DataRow>().Single()["腋表"]);
                var tv = Get<TreeView>(f, "treeView1");
                tv.SelectedNode = tv.Nodes[1];
                Assert.Equal(new[] { 70, 80 }, chart.DtTwd[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["脉搏"])));
                Assert.Equal("姓名：病历乙", Get<string[]>(chart, "hereYeMeiCanshu")[0]);
                Answer(() => Call(f, "Edit", null, EventArgs.Empty), d =>
                {
                    Get<DateTimePicker>(d, "myDateTimePicker1").Value = new DateTime(2026, 1, 2);
                    Get<TextBox>(d, "myTextNumBox2").Text = "39";
                    Get<TextBox>(d, "myTextNumBox8").Text = Get<TextBox>(d, "myTextNumBox9").Text = "";
                    Call(d, "button1_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { 2, 16 }, chart.DtTwd[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["sj"])));
                Assert.Equal(39m, Convert.ToDecimal(DbHelperMsSql.GetSingle("", "select tw from HL_TWD2 where zyh='T0142' and sj=2")));
            }
        }

        [Fact]
        public void CaseFrontPageOpensFromTheListAndSavesItsFields()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            RunSqlCommon.RunMysql("delete from tb_icd10mc where BM like 'T014%'");
            RunSqlCommon.RunMysql("insert into tb_icd10mc (BM, MC, zjm) values ('T014.3', N'测试支气管炎', 'CSZQ')");
            using (var f = new DaldeLin.Frm病历管理.FrmA电子病历管理())
            {
                f.Show();
                var edit = Get<ToolStripButton>(f, "toolStripButton4");
                Assert.Contains("请先选择病人！", Answer(edit.PerformClick)[0]);
                Get<TextBox>(f, "myTextBox1").Text = "T0141";
                Call(f, "ButtonQuery_Click", null, EventArgs.Empty);
                string shown = null;
                Answer(edit.PerformClick, d =>
                {
                    if (d is DaldeLin.Frm病历管理.FrmDicd10)
                    {
                        Get<TextBox>(d, "textBox_Mz_Sfzh").Text = "CSZQ";
                        Call(d, "button_Click", null, EventArgs.Empty);
                        Call(d, "button1_Click", null, EventArgs.Empty);
                        return;
                    }
                    d.BeginInvoke((Action)(() =>
                    {
                        shown = Get<TextBox>(d, "textBox3").Text;
                        Get<TextBox>(d, "textBox12").Text = "城关镇";
                        Get<TabControl>(d, "tabControl1").SelectedIndex = 1;
                        Get<TextBox>(d, "textBox21").Focus();
                        Get<ToolStripButton>(d, "toolStripButton5").PerformClick();
                        Get<ToolStripButton>(d, "toolStripButton3").PerformClick();
                        d.Close();
                    }));
                });
                Assert.Equal("病历甲", shown);
            }
            DataRow r = RunSqlCommon.GetDataTableSql("select * from tb_blfzxx1 where xx_zyh='T0141'").Rows[0];
            Assert.Equal(new object[] { "城关镇", "T014.3", "病历甲" }, new[] { r["xx_lxrdz"], r["RYZDBM2"], r["xx_xm"] });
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

        [Fact]
        public void LendingAndCopyingAreSavedAndListedByDay()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from tb_bajyjlb where bah like 'T014%'");
            RunSqlCommon.RunMysql("delete from tb_bafyjlb where bah like 'T014%'");
            using (var e = new DaldeLin.FrmBagl.Frm档案借阅Edit(null, "甲"))
            {
                e.Show();
                Get<TextBox>(e, "txtBah").Text = "T0141";
                Assert.Contains("借阅人", Answer(() => Call(e, "btnOk_Click", null, EventArgs.Empty))[0]);
                Get<TextBox>(e, "txtJyr").Text = "王医生";
                Get<CheckBox>(e, "chkGh").Checked = true;
                Call(e, "btnOk_Click", null, EventArgs.Empty);
            }
            using (var e = new DaldeLin.FrmBagl.Frm档案复印Edit(null, "乙"))
            {
                e.Show();
                Get<TextBox>(e, "txtBah").Text = "T0142";
                Get<TextBox>(e, "txtFyr").Text = "李家属";
                Call(e, "btnOk_Click", null, EventArgs.Empty);
            }
            using (var f = new DaldeLin.FrmBagl.Frm病案借阅())
            {
                Call(f, "btnQuery_Click", null, EventArgs.Empty);
                DataRow dr = Get<DataTable>(f, "_dt").Select("bah='T0141'").Single();
                Assert.Equal("甲", dr["czy"]);
                Assert.Equal(DateTime.Today, dr["ghrq"]);
            }
            using (var f = new DaldeLin.FrmBagl.Frm病案复印())
            {
                Call(f, "btnQuery_Click", null, EventArgs.Empty);
                Assert.Equal("李家属", Get<DataTable>(f, "dt").Select("bah='T0142'").Single()["fyr"]);
            }
        }

        [Fact]
        public void TemplatesAreAddedUnderTheirCategoryAndSaved()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from TB_BLMB where mc like 'T014%'");
            RunSqlCommon.RunMysql("delete from TB_KBTYPE where lx='T014'");
            RunSqlCommon.RunMysql("insert into TB_KBTYPE (lx, mc, xh) values ('T014', N'T014入院', 4)");
            using (var f = new DaldeLin.FrmBl.FrmMbMain())
            {
                f.Show();
                Call(f, "btnRefresh_Click", null, EventArgs.Empty);
                var tv = Get<TreeView>(f, "treeView1");
                tv.SelectedNode = tv.Nodes["T014"];
                Answer(() => Call(f, "btnAdd_Click", null, EventArgs.Empty), d => { Get<TextBox>(d, "txtmc").Text = "T014出院"; Call(d, "btnOk_Click", null, EventArgs.Empty); });
                Assert.Equal(5, Convert.ToInt32(DbHelperMsSql.GetSingle("", "select xh from TB_KBTYPE where mc=N'T014出院'")));
                tv.SelectedNode = tv.Nodes["T014"].Nodes[0];
                Answer(() => Call(f, "btnAdd_Click", null, EventArgs.Empty), d => { Get<TextBox>(d, "txtmc").Text = "T014模板"; Call(d, "btnOk_Click", null, EventArgs.Empty); });
                tv.SelectedNode = tv.Nodes["T014"].Nodes[0].Nodes[0];
                Get<valvalio.MyWords.MyWord>(f, "myWord1").textControl1.Text = "T014 text";
                Answer(() => Call(f, "button1_Click", null, EventArgs.Empty));
            }
            Assert.Contains("T014 text", DbHelperMsSql.GetSingle("", "select nr from TB_BLMB where mc=N'T014模板'").ToString());
        }

        [Fact]
        public void RecordIsWrittenFromATemplateSavedAndViewed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            RunSqlCommon.RunMysql("delete from TB_BLNR where zyh like 'T014%'");
            RunSqlCommon.RunMysql("delete from TB_BLMB where mc like 'T014%'");
            RunSqlCommon.RunMysql("delete from TB_KBTYPE where lx=N'门诊'");
            RunSqlCommon.RunMysql("insert into TB_KBTYPE (lx, mc, xh) values (N'门诊', N'T014门诊病历', 1)");
            RunSqlCommon.RunMysql("insert into TB_BLMB (kbid, mc, nr) select id, N'T014模板', N'主诉：' from TB_KBTYPE where lx=N'门诊'");
            using (var f = new DaldeLin.FrmBl.FrmBlMain("mz") { strZyh = "T0141" })
            {
                f.Show();
                var word = Get<valvalio.MyWords.MyWord>(f, "myWord1");
                Call(f, "ToolStripButtonNew_Click", null, EventArgs.Empty);
                Answer(() => Call(f, "ToolStripButtonTemplate_Click", null, EventArgs.Empty), d => Call(d, "myButtonPelmenia1_Click", null, EventArgs.Empty));
                word.textControl1.Selection.Text = "咳嗽";
                Answer(() => Call(f, "ToolStripButtonSave_Click", null, EventArgs.Empty));
                Get<TextBox>(f, "textBox1").Text = "T0149";
                Assert.Contains("T0149", Answer(() => Call(f, "LoadPatient", null, EventArgs.Empty))[0]);
            }
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from TB_BLNR where zyh='T0141'");
            Assert.Equal("T014门诊病历", dt.Rows.Cast<DataRow>().Single()["mc"]);
            using (var f = new DaldeLin.Frm查询.Frm调用病历())
            {
                f.Show();
                Get<TextBox>(f, "textBox1").Text = "T0141";
                Call(f, "Query", null, EventArgs.Empty);
                Assert.Equal("主诉：咳嗽", Get<valvalio.MyWords.MyWord>(f, "myWord1").textControl1.Text.Trim());
            }
        }

        [Fact]
        public void RecordQueryFiltersByTheMenusColumnAndSealingMovesARecord()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Patients();
            using (var f = new DaldeLin.Frm查询.Frm病历通用查询("q", "病案号", "xx_bah", "B0141|B0142"))
            {
                f.Show();
                Get<TorbeTro.MyControl.MyDateTime10>(f, "myDateTime101").dateTimePicker1.Value = new DateTime(2026, 1, 1);
                Get<TextBox>(f, "myTextBox1").Text = "T014";
                Call(f, "Query", null, EventArgs.Empty);
                Assert.Equal("T0141", Get<DataTable>(f, "_dataTable").Rows.Cast<DataRow>().Single()["xx_zyh"]);
                Get<ComboBox>(f, "myComboBox1").Text = "所有";
                Call(f, "Query", null, EventArgs.Empty);
                Assert.Equal(2, Get<DataTable>(f, "_dataTable").Rows.Count);
            }
            using (var f = new DaldeLin.Frm查询.Frm病历封存查询())
            {
                f.Show();
                Get<TorbeTro.MyControl.MyDateTime10>(f, "myDateTime101").dateTimePicker1.Value = new DateTime(2026, 1, 1);
                Get<TextBox>(f, "myTextBox1").Text = "T014";
                Call(f, "Query", null, EventArgs.Empty);
                Answer(() => Call(f, "Seal", null, EventArgs.Empty));
                Assert.Single(Get<DataTable>(f, "_dataTable").Rows);
                Get<RadioButton>(f, "radioButton2").Checked = true;
                Call(f, "Query", null, EventArgs.Empty);
                Assert.Contains("已封存", Answer(() => Call(f, "Seal", null, EventArgs.Empty))[0]);
            }
        }

        [Fact]
        public void RecordFeesAreSaved()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from TB_KBTYPE where lx='T014F'");
            RunSqlCommon.RunMysql("insert into TB_KBTYPE (lx, mc) values ('T014F', N'费用类别')");
            using (var f = new DaldeLin.FrmBl.Frm费用设置())
            {
                f.Show();
                var g = Get<DataGridView>(f, "dataGridView1");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["lx"].Value + "" == "T014F").Cells["fy"];
                Assert.True(g.BeginEdit(true), "the fee cell takes typing");
                g.EditingControl.Text = "3.5";
                g.EndEdit();
                Answer(() => Call(f, "btnSave_Click", null, EventArgs.Empty));
            }
            Assert.Equal(3.5m, Convert.ToDecimal(DbHelperMsSql.GetSingle("", "select fy from TB_KBTYPE where lx='T014F'")));
        }
    }
}
