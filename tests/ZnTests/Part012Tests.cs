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
    /// <summary>
    /// 012 ZnCfgl: prescriptions written at the workstations, saved, shown again and charged; the queries over them; the
    /// waiting queue, members, child dose formulas, documents and marketing staff.
    /// </summary>
    public class Part012Tests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(F).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        private static object One(string sql) => RunSqlCommon.GetDataTableSql(sql).Rows[0][0];

        /// <summary>Runs a while a timer answers the message boxes (Yes) and hands each other modal form to the next action; gives the messages.</summary>
        internal static List<string> Answer(Action a, params Action<Form>[] dialogs)
        {
            var said = new List<string>();
            var queue = new Queue<Action<Form>>(dialogs);
            var seen = new HashSet<Form>();
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && !seen.Contains(x)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(f);
                        said.Add((string)f.GetType().GetField("msgbox_text", F).GetValue(f));
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (f.Modal && queue.Count > 0) { seen.Add(f); var d = queue.Dequeue(); f.BeginInvoke((Action)(() => d(f))); }
                }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); t.Dispose(); }
            return said;
        }

        private static void Pick(BindingSource bs, string col, object value) => bs.Position = bs.Find(col, value);

        /// <summary>A drug (T01 at 12.5) and an exam item (TJ1 at 20) in the catalogues the workstation prescribes from.</summary>
        private static void Catalogue()
        {
            RunSqlCommon.RunMysql("delete from yp_ypxxb where ypbm = 'T01'; delete from yp_sfxm where xmbm = 'TJ1'");
            RunSqlCommon.RunMysql("insert into yp_ypxxb (ypbm, ypmc, gg, xdw, lsj) values ('T01', N'测阿莫西林', '0.25g', N'盒', 12.5)");
            RunSqlCommon.RunMysql("insert into yp_sfxm (xmbm, xmmc, dj) values ('TJ1', N'测血常规', 20)");
        }

        /// <summary>The workstation with a patient, two boxes of the drug and the exam item on it.</summary>
        private static ZnCfgl.Forms.ConfigForm Prescription(string xm)
        {
            var f = new ZnCfgl.Forms.ConfigForm();
            Get<Control>(f, "myTextBox1").Text = xm;
            Pick(Get<BindingSource>(f, "bindingSource5"), "ypbm", "T01");
            Call(f, "HandleMouse1", f, null);
            Pick(Get<BindingSource>(f, "bindingSource6"), "xmbm", "TJ1");
            Call(f, "HandleMouse2", f, null);
            Get<DataTable>(f, "dataTable1").Rows[0]["XY_ZJL"] = 2m;
            Get<DataTable>(f, "dataTable1").Rows[0]["XY_YH"] = "口服";
            return f;
        }

        [Fact]
        public void PrescriptionIsSavedShownAgainAndCharged()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Catalogue();
            using (var f = Prescription("测处方甲"))
            {
                Assert.Equal("45.00", Get<Control>(f, "numEditBox2").Text);
                List<string> said = Answer(() => Call(f, "RunCommand", "S"));
                DataRow dr = RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where CF_XM = N'测处方甲'").Rows[0];
                Assert.Equal(45m, dr["CF_HJ"]);
                Assert.Equal("未收费", dr["CF_ZT"]);
                Assert.Equal("处方已保存：" + dr["CF_CFH"], said.Single());
                DataTable fyb = new Configuration.Models.Cfgl().GetFybNew();
                new valvalio.MyClass.MyCommon().StringToDataTable(dr["CF_FYB"], fyb, false);
                Assert.Equal(new[] { "西药费:25.00", "检查费:20.00" }, fyb.Rows.Cast<DataRow>().Select(r => r["YP_MC"] + ":" + (decimal)r["FY_JE"]).ToArray());
                // the line as the insurance parts read it: name, 用法, and in ypmc the name of a drug paired with no scheme's code
                DataRow line = new Configuration.Models.Cfgl().GetCfq(dr["CF_CFQX"]).Rows[0];
                Assert.Equal("测阿莫西林/口服/测阿莫西林", line["XY_YM"] + "/" + line["XY_YH"] + "/" + line["YPMC"]);

                Call(f, "RunCommand", "N");
                Assert.Empty(Get<DataTable>(f, "dataTable1").Rows);
                Pick(Get<BindingSource>(f, "bindingSource2"), "CF_XM", "测处方甲");
                Call(f, "HandleMouse3", f, null);
                Assert.Equal(2, Get<DataTable>(f, "dataTable1").Rows.Count);

                said = Answer(() => Call(f, "RunCommand", "F"), d => { Get<TextBox>(d, "textBox1").Text = "40"; Call(d, "button20_Click", d, EventArgs.Empty); });
                Assert.Equal("收费成功：实收 40.00，欠费 5.00", said.Single());
                Assert.Equal("已收费", One("select CF_ZT from cf_cfmxbx where CF_XM = N'测处方甲'"));
                said = Answer(() => Call(f, "RunCommand", "D"));
                Assert.Equal("已收费的处方不能删除！", said.Single());
            }
        }

        [Fact]
        public void MemberCardMustCoverItsUnpaidPrescriptions()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Catalogue();
            RunSqlCommon.RunMysql("delete from da_hyinfo where hykh = 'T012K'; insert into da_hyinfo (hykh, xm, ye) values ('T012K', N'测会员', 40)");
            using (var f = Prescription("测处方乙"))
            {
                Get<Control>(f, "myComboBox4").Text = "会员卡";
                Get<Control>(f, "myTextBox7").Text = "T012X";
                Assert.Equal("会员卡号不存在！", Answer(() => Call(f, "RunCommand", "S")).Single());
                Get<Control>(f, "myTextBox7").Text = "T012K";
                Assert.Equal("会员卡余额不足！余额 40.00，未收费处方 0.00，本处方 45.00", Answer(() => Call(f, "RunCommand", "S")).Single());
                Assert.Equal(0, Convert.ToInt32(One("select count(*) from cf_cfmxbx where CF_XM = N'测处方乙'")));
            }
        }

        [Fact]
        public void HerbalPrescriptionCountsItsDoses()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Catalogue();
            using (var f = new ZnCfgl.Forms.ConfigurationForm())
            {
                Call(f, "OnFormLoad", f, EventArgs.Empty);
                Get<Control>(f, "myTextBox1").Text = "测中药丙";
                Get<Control>(f, "numEditBox1").Text = "3";
                Pick(Get<BindingSource>(f, "bindingSource3"), "ypbm", "T01");
                Call(f, "HandleSecondGridMouse", f, null);
                Assert.Equal("375.00", Get<Control>(f, "numEditBox2").Text);
                Answer(() => Call(f, "OnSaveClick", f, EventArgs.Empty));
            }
            DataRow dr = RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where CF_XM = N'测中药丙'").Rows[0];
            Assert.Equal(3, dr["CF_TS"]);
            Assert.StartsWith("Z", dr["CF_CFH"].ToString());
        }

        [Fact]
        public void IncomeIsSummedByFeeOverChargedPrescriptionsAndExamItemsAreExecuted()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from cf_cfmxbx where CF_KS = N'测科'");
            var cfgl = new Configuration.Models.Cfgl();
            foreach (string xm in new[] { "测收入甲", "测收入乙" })
            {
                DataTable dt = RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where 1=2");
                DataRow dr = dt.Rows.Add();
                dr["CF_XM"] = xm;
                dr["CF_KS"] = "测科";
                DataTable items = cfgl.GetCfqNew();
                items.Rows.Add(null, "检查", "TJ1", null, "测血常规", null, null, null, null, 1m, 20m);
                Assert.Equal("", cfgl.SaveCf(dr, items));
            }
            RunSqlCommon.RunMysql("update cf_cfmxbx set CF_ZT = N'已收费' where CF_XM = N'测收入甲'");
            using (var f = new ZnCfgl.FrmQuery.OutpatientQueryForm(""))
            {
                Get<RadioButton>(f, "radioButton2").Checked = true;
                Call(f, "Query_Click", f, EventArgs.Empty);
                DataRow row = Get<DataTable>(f, "dataTable").Select("科室 = '测科'").Single();
                Assert.Equal(20m, row["检查费"]);
                Assert.Equal(20m, row["合计"]);
            }
            using (var f = new ZnCfgl.Forms.FrmQueryFzZwgl(""))
            {
                Assert.Equal("请先选择要执行的项目！", Answer(() => Call(f, "BtnExecute_Click", f, EventArgs.Empty)).Single());
                Get<Control>(f, "textBox1").Text = "测收入";
                Call(f, "BtnQuery_Click", f, EventArgs.Empty);
                DataTable data = Get<DataTable>(f, "_dtData");
                Assert.Equal(2, data.Rows.Count);
                data.Select("CF_XM = '测收入乙'").Single()["选择"] = true;
                Assert.Equal("已执行 1 项", Answer(() => Call(f, "BtnExecute_Click", f, EventArgs.Empty)).Single());
                Assert.Single(Get<BindingSource>(f, "_binding2"));
            }
            Assert.Contains("测血常规", One("select CF_CFQX from cf_cfmxbx where CF_XM = N'测收入乙'").ToString());
            Assert.Single(cfgl.GetCfq(One("select CF_CFQX from cf_cfmxbx where CF_XM = N'测收入乙'")).Select("ISNULL(ZY_ZXSJ, '') <> ''"));
        }

        [Fact]
        public void PendingRegistrationIsFoundByNameAndMarkedWaiting()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from yy_ghb where xm like N'测012%'");
            RunSqlCommon.RunMysql("insert into yy_ghb (xm, zt) values (N'测012甲', N''), (N'测012乙', N'')");
            using (var f = new ZnCfgl.Forms.RegistrationForm())
            {
                Get<TextBox>(f, "txtBrName").Text = "测012乙";
                Call(f, "btnFind_Click", null, EventArgs.Empty);
                Assert.Single(Get<BindingSource>(f, "bindingSource1"));
                Call(f, "btn待诊_Click", null, EventArgs.Empty);
                Assert.Equal("测012乙", f.RegistrationRowProperty["xm"]);
            }
            Assert.Equal("待诊", One("select zt from yy_ghb where xm = N'测012乙'"));
            Assert.Equal("", One("select zt from yy_ghb where xm = N'测012甲'"));
        }

        [Fact]
        public void MembersAreAddedAndTheirCardsToppedUpAndChargedWithinTheBalance()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from da_hyinfo where hykh like 'T012M%'; delete from da_hycz where hykh like 'T012M%'; delete from da_hyxf where hykh like 'T012M%'");
            RunSqlCommon.RunMysql("insert into da_hyinfo (hykh, xm, ye) values ('T012M1', N'测会员一', 10)");
            using (var f = new ZnCfgl.FrmHy.FrmMemberAdded())
            {
                Get<Control>(f, "myTextBox1").Text = "T012M1";
                Get<Control>(f, "myTextBox2").Text = "测会员二";
                Assert.Equal("会员卡号已存在！", Answer(() => Call(f, "Save_Click", f, EventArgs.Empty)).Single());
                Get<Control>(f, "myTextBox1").Text = "T012M2";
                Get<Control>(f, "myTextNumBox1").Text = "100";
                Call(f, "Save_Click", f, EventArgs.Empty);
            }
            Assert.Equal(100m, One("select ye from da_hyinfo where hykh = 'T012M2'"));
            DataRow card = RunSqlCommon.GetDataTableSql("select * from da_hyinfo where hykh = 'T012M1'").Rows[0];
            using (var f = new ZnCfgl.FrmHy.Frm会员卡充值(card, "会员卡消费"))
            {
                Get<TextBox>(f, "txt消费金额").Text = "15";
                Assert.Equal("会员卡余额不足！", Answer(() => Call(f, "Confirm_Click", f, EventArgs.Empty)).Single());
            }
            using (var f = new ZnCfgl.FrmHy.Frm会员卡充值(card, "会员卡充值"))
            {
                Get<TextBox>(f, "txt消费金额").Text = "20";
                Assert.Equal("充值成功，余额 30.00", Answer(() => Call(f, "Confirm_Click", f, EventArgs.Empty)).Single());
            }
            using (var f = new ZnCfgl.FrmHy.FrmMemberCX())
            {
                Get<TextBox>(f, "txtQuery").Text = "T012M1";
                Call(f, "btnQuery_Click", f, EventArgs.Empty);
                Assert.Single(Get<DataTable>(f, "_dt").Rows);
                Assert.Equal(20m, Get<DataTable>(f, "_dt2").Rows.Cast<DataRow>().Single()["je"]);
            }
        }

        [Fact]
        public void ChildDoseFormulaMustComputeDocumentsAndFormulasAreSavedAndListed()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from CF_RTJLGS where mc = N'测公式'; delete from HZ_WSB where wsmc = N'测文书'");
            using (var f = new ZnCfgl.Forms.Frm儿童剂量计算公式管理())
            {
                Call(f, "LoadData");
                DataRow dr = Get<DataTable>(f, "_dataTable").NewRow();
                using (var e = new ZnCfgl.Forms.Frm儿童剂量计算公式编辑(dr, "新增"))
                {
                    Get<Control>(e, "textBox1").Text = "测公式";
                    Get<Control>(e, "comboBox1").Text = "成人量*体重/";
                    Assert.Equal("公式不正确！", Answer(() => Call(e, "BtnSave_Click", e, EventArgs.Empty)).Single());
                    Get<Control>(e, "comboBox1").Text = "成人量*体重/70";
                    Assert.Equal("儿童剂量 = 28.57", Get<Label>(e, "label7").Text);
                    Call(e, "BtnSave_Click", e, EventArgs.Empty);
                }
                Call(f, "RefreshButton_Click", f, EventArgs.Empty);
                Assert.Contains(Get<DataTable>(f, "_dataTable").Select(), r => r["mc"].ToString() == "测公式");
            }
            using (var f = new ZnCfgl.Forms.FrmWsBrow())
            {
                Call(f, "Query_Click", f, EventArgs.Empty);
                DataRow dr = Get<DataTable>(f, "_dt").NewRow();
                using (var e = new ZnCfgl.Forms.FrmWsEdit("新增", dr))
                {
                    Get<Control>(e, "textBox2").Text = "测文书";
                    Get<Control>(e, "textBox7").Text = "兹证明";
                    Call(e, "BtnSave_Click", e, EventArgs.Empty);
                }
                Get<Control>(f, "textBox1").Text = "测文书";
                Call(f, "Query_Click", f, EventArgs.Empty);
                Assert.Equal("兹证明", Get<DataTable>(f, "_dt").Rows.Cast<DataRow>().Single()["nr"]);
            }
        }

        [Fact]
        public void AMarketersPatientEarnsACommissionThatCanBeVoided()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Catalogue();
            RunSqlCommon.RunMysql("delete from YX_HYXXB where xm = N'测营销'; delete from YX_YGTCB where xm = N'测营销客'");
            RunSqlCommon.RunMysql("insert into YX_HYXXB (xm, zt, tcbl) values (N'测营销', N'在职', 10)");
            DataRow yx = RunSqlCommon.GetDataTableSql("select * from YX_HYXXB where xm = N'测营销'").Rows[0];
            DataTable fz = RunSqlCommon.GetDataTableSql("select * from YX_FZXXB where 1=2");
            using (var e = new ZnCfgl.YX.Frm营销患者编辑("新增", yx, fz, null))
            {
                Get<Control>(e, "tb_name").Text = "测营销客";
                Call(e, "btnConfirm_Click", e, EventArgs.Empty);
            }
            using (var f = Prescription("测营销客"))
            {
                Answer(() => Call(f, "RunCommand", "S"));
                Answer(() => Call(f, "RunCommand", "F"), d => { Get<TextBox>(d, "textBox1").Text = "45"; Call(d, "button20_Click", d, EventArgs.Empty); });
            }
            Assert.Equal(4.5m, One("select tcje from YX_YGTCB where xm = N'测营销客'"));
            using (var f = new ZnCfgl.YX.Frm营销员提成管理())
            {
                Get<Control>(f, "txtName").Text = "测营销";
                Call(f, "Oper");
                Assert.Equal(4.5m, Get<DataTable>(f, "dt_yx_hyxxb").Rows.Cast<DataRow>().Single()["提成"]);
                Answer(() => Call(f, "Oper", true, "开始作废"));
            }
            Assert.Equal("作废", One("select zt from YX_YGTCB where xm = N'测营销客'"));
        }

        [Fact]
        public void SharedTemplatePrescriptionsAreThoseOfTheDepartmentOrOfAll()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from Cf_lfmainx where zl_mc like N'测良方%'");
            RunSqlCommon.RunMysql("insert into Cf_lfmainx (zl_lx, zl_mc, zl_flgx) values (N'中', N'测良方甲', N'测内科'), (N'中', N'测良方乙', N''), (N'中', N'测良方丙', N'测外科'), (N'西', N'测良方丁', N'')");
            Assert.Equal(new[] { "测良方乙", "测良方甲" }, Configuration.Models.FrmClass.GetLf("测内科", "中").Select("zl_mc like '测良方%'").Select(r => r["zl_mc"].ToString()).ToArray());
            string ks = TorbeTro.SelteVia.ZnPublicClass.StrKs;
            TorbeTro.SelteVia.ZnPublicClass.StrKs = "测外科";
            try
            {
                DataTable dt = null;
                string[] info = new Configuration.Models.GridSorter().GetGxCfLf(ref dt);
                Assert.Equal("测外科", info[1]);
                Assert.Equal(3, dt.Select("zl_mc like '测良方%'").Length);
            }
            finally { TorbeTro.SelteVia.ZnPublicClass.StrKs = ks; }
        }
    }
}
