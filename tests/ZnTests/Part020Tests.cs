using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SylaFen.Class;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>020 Guizhou insurance screens against the SQL Server replacement and the centres' replacements (农合:
    /// stubs/Insurance/HisInterface.cs, 医保: the COM client of stubs/Insurance/YhInterface.cs).</summary>
    public class Part020Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        private static T Get<T>(object o, string f) =>
            (T)o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Runs a, answering Yes to each message box it shows; gives their texts.</summary>
        internal static List<string> Answer(Action a)
        {
            var seen = new List<string>();
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        seen.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.DialogResult = DialogResult.Yes;
                    }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); }
            return seen;
        }

        /// <summary>The centres that run in the program start with nothing kept (their store removed).</summary>
        internal static void FreshCentres()
        {
            foreach (string f in Directory.GetFiles(Path.Combine(Desktop.OutDir, "centres"), "store.xml", SearchOption.AllDirectories)) File.Delete(f);
        }

        /// <summary>An inpatient of 003's tables (zy_fzxxb, tb_blfzxx1) with one fee line of 1500 (床位费 X0001) today.</summary>
        internal static void Inpatient(string zyh, string fkfs, string name, string ylzh, string code = "X0001")
        {
            DbHelperMsSql.ExecuteSql("insert into zy_fzxxb (zy_zyh, zzys, ybbs, cf_fkfs, zy_yyje) values (@z, @ys, 0, @fk, 1500)", new SqlParameter("@z", zyh), new SqlParameter("@ys", "刘医生"), new SqlParameter("@fk", fkfs));
            DbHelperMsSql.ExecuteSql("insert into tb_blfzxx1 (xx_zyh, xx_xm, xx_ylzh, xx_ryrq, xx_cyrq, xx_ryzd, xx_rykb, xx_mzys, xx_cwh) values (@z, @xm, @yl, @d, @d, 'J18.9', @ks, @ys, '3')",
                new SqlParameter("@z", zyh), new SqlParameter("@xm", name), new SqlParameter("@yl", ylzh), new SqlParameter("@d", DateTime.Today), new SqlParameter("@ks", "内科"), new SqlParameter("@ys", "刘医生"));
            DbHelperMsSql.ExecuteSql("insert into zy_cfq (glid, xmbm, ypmc, xy_ym, xy_bm, xy_xdwl, xy_sj, xy_se, zy_zxsj, zy_zxff, ISSC) select id, @c, @c, @m, @c, 50, 30, 1500, @t, @ys, 0 from zy_fzxxb where zy_zyh=@z",
                new SqlParameter("@c", code), new SqlParameter("@m", "床位费"), new SqlParameter("@t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), new SqlParameter("@ys", "刘医生"), new SqlParameter("@z", zyh));
        }

        private static void Pick(BindingSource bs, string col, string value) =>
            bs.Position = ((DataTable)bs.DataSource).Rows.IndexOf(((DataTable)bs.DataSource).Select(col + "='" + value + "'")[0]);

        [Fact]
        public void NhDeskRegistersUploadsAndCompensatesAtTheCentre()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            FreshCentres();
            Inpatient("Z2001", "黔合", "张三", "520101001");
            using (var f = new SylaFen.FrmZy.Frm住院医保业务处理())
            {
                {
                    Centres.Answer(f.Show);
                    var bs = Get<BindingSource>(f, "_bsZyxx");
                    Pick(bs, "hosNo", "Z2001");
                    Centres.Answer(() => Call(f, "B住院登记_Click", f, EventArgs.Empty), d => { Call(d, "B确定_Click", d, EventArgs.Empty); return true; });
                    Assert.StartsWith("ZY", MySql.GetDataTable("compensationIndex", "GZ_NHMAIN", "zy_zyh='Z2001'").Rows[0][0].ToString());
                    Call(f, "B刷新_Click", f, EventArgs.Empty);
                    Pick(bs, "hosNo", "Z2001");
                    // the row's 床位包干在院状态登记, in the first state of GZ_NHDICT ZYZT
                    Assert.Contains(Centres.Answer(() => Get<ToolStrip>(f, "toolStrip1").Items.Cast<ToolStripItem>().First(i => i.Text == "床位包干").PerformClick(),
                        d => { if (!(d is SylaFen.FrmZy.Frm床位包干在院状态登记)) return false; Assert.Equal("张三 1 在院", Get<TextBox>(d, "T病人姓名").Text + " " + Get<ComboBox>(d, "T在院状态").Text); Call(d, "B开始登记_Click", d, EventArgs.Empty); return false; }),
                        s => s.Contains("床位包干在院状态登记成功"));
                    Assert.Contains(Centres.Answer(() => Call(f, "B住院费用上传_Click", f, EventArgs.Empty), d => { Call(d, "toolStripButton2_Click", d, EventArgs.Empty); return true; }),
                        s => s.Contains("住院明细记录上传成功"));
                    Pick(bs, "hosNo", "Z2001");
                    // covered 1500 (X0001 at 100% in the centre's catalogue), 起伏线 300, ratio 0.65
                    Assert.Contains(Centres.Answer(() => Call(f, "B补偿结算_Click", f, EventArgs.Empty)), s => s.Contains("可补偿金额：780.00"));
                }
            }
            Assert.Equal(780m, (decimal)DbHelperMsSql.GetSingle("", "select GZZFY from zy_fzxxb where zy_zyh='Z2001'"));
        }

        [Fact]
        public void YbDeskRegistersUploadsAndSettlesThroughTheComClient()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            FreshCentres();
            Inpatient("Z2002", "医保", "王建国", "");
            DbHelperMsSql.ExecuteSql("insert into GZ_YBDMB (aaa100, aaa101, aaa102, aaa103) values ('AKA130', @a, '11', @b)", new SqlParameter("@a", "险种类型"), new SqlParameter("@b", "职工住院"));
            using (var f = new SylaFen.FrmYb.Frm医保业务处理("R"))
            {
                {
                    Centres.Answer(f.Show);
                    var bs = Get<BindingSource>(f, "_bsZyxx");
                    Pick(bs, "zy_zyh", "Z2002");
                    Centres.Answer(() => Call(f, "B住院登记_Click", f, EventArgs.Empty), d => { d.DialogResult = DialogResult.OK; return true; });
                    Assert.Equal("GY00010001", MySql.GetDataTable("prm_aac001", "GZ_YBMAIN", "zy_zyh='Z2002'").Rows[0][0]);
                    Pick(bs, "zy_zyh", "Z2002");
                    Centres.Answer(() => Call(f, "B住院费用上传_Click", f, EventArgs.Empty), d => { if (d.Text == "住院费用上传") Call(d, "toolStripButton2_Click", d, EventArgs.Empty); return false; });
                    Pick(bs, "zy_zyh", "Z2002");
                    string pre = null;
                    Centres.Answer(() => Call(f, "补偿预结算_多信息_Click", f, EventArgs.Empty), d => { pre = Get<TextBox>(d, "prm_yka248").Text; d.Close(); return true; });
                    Assert.Equal("595.00", pre);   // 本次基本医疗报销金额: what 41 then pays
                    Pick(bs, "zy_zyh", "Z2002");
                    Centres.Answer(() => Call(f, "B补偿结算_Click", f, EventArgs.Empty), d => { if (d.GetType().Name == "Frm结算录入") Call(d, "Bok_Click", d, EventArgs.Empty); return d.GetType().Name == "Frm结算录入"; });
                }
            }
            // covered 1500, deductible 800, ratio 0.85: the fund pays 595.00, written once confirmed
            Assert.Equal(595m, (decimal)DbHelperMsSql.GetSingle("", "select cf_ybjz from zy_fzxxb where zy_zyh='Z2002'"));
            Assert.Equal("1", DbHelperMsSql.GetSingle("", "select js from GZ_YBJSZY where zyh='Z2002'"));
        }

        [Fact]
        public void ComTransactionsStayPendingUntilConfirmedAndACancelPutsBackWhatTheyChanged()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            FreshCentres();
            Answer(() =>
            {
                var yb = new SylaFen.ClsYb.MyYhInterfac();
                object l = "", y = "", o = "";
                string input = "<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?><input><prm_aac001>GY00010002</prm_aac001><prm_ykc010>Z2003</prm_ykc010></input>";
                Assert.True(yb.Icall("21", input, ref l, ref y, ref o, ""));
                string akc190 = yb.GetXmlToDr(o.ToString())["prm_akc190"].ToString();
                object x = "";
                Assert.True(yb.Igetuncertaintytrade("", ref x));
                Assert.Contains(l.ToString(), x.ToString());
                Assert.True(yb.Icancel(l));
                Assert.False(yb.Iconfirm(l, y));
                object q = "";
                Assert.True(yb.Icall("28a", "<input><prm_akc190>" + akc190 + "</prm_akc190></input>", ref l, ref y, ref q, ""));
                Assert.Equal(0, yb.GetXmlToDt(q.ToString()).Rows.Count);
                Assert.False(yb.Icall("21", input.Replace("GY00010002", "GY99999999"), ref l, ref y, ref o, ""));
            });
        }

        [Fact]
        public void ClearingListCancelsAndPrintsTheListedApplication()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            FreshCentres();
            using (var f = new SylaFen.FrmYb.Frm清单管理())
            {
                Answer(f.Show);
                Centres.Answer(() => Call(f, "B清单申请_Click", f, EventArgs.Empty), d =>
                {
                    foreach (DataGridViewRow r in Get<DataGridView>(d, "Grid").Rows) r.Cells[1].Value = r.Cells[0].Value.ToString() == "清算期号" ? DateTime.Today.ToString("yyyyMM") : "1";
                    d.DialogResult = DialogResult.OK;
                    return true;
                });
                Answer(() => Call(f, "B查询清单_Click", f, EventArgs.Empty));
                DataRow listed = Get<DataTable>(f, "_dtMain").Rows.Cast<DataRow>().Single();
                Assert.StartsWith("QD", listed["ykb053"].ToString());
                Assert.DoesNotContain(Answer(() => Call(f, "清算汇总单打印ToolStripMenuItem_Click", f, EventArgs.Empty)), s => s.Contains("失败"));
                Assert.Contains(Answer(() => Call(f, "B取消申请_Click", f, EventArgs.Empty)), s => s.Contains("取消清算申请成功"));
                Assert.Contains(Answer(() => Call(f, "B取消申请_Click", f, EventArgs.Empty)), s => s.Contains("清算申请不存在"));
            }
        }

        [Fact]
        public void DictionaryDownloadReplacesTheLocalRowsWithTheCentres()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into GZ_DICTSS (BM, MC) values (@b, @m)", new SqlParameter("@b", "SS99"), new SqlParameter("@m", "旧代码"));
            List<string> said;
            using (var f = new SylaFen.Frm.Frm下载信息("GZ_DICTSS", "下载手术代码"))
                said = Answer(() => Call(f, "B下载_Click", f, EventArgs.Empty));
            Assert.Contains(said, s => s.Contains("下载数据成功"));
            var codes = MySql.GetDataTable("BM", "GZ_DICTSS", "").Select().Select(r => r[0].ToString()).ToList();
            Assert.Contains("SS03", codes);
            Assert.DoesNotContain("SS99", codes);
        }

        [Fact]
        public void ItemDownloadFromADateKeepsTheOlderLocalItems()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            FreshCentres();
            DbHelperMsSql.ExecuteSql("insert into GZ_YBXM (yka002, yka003) values (@b, @m)", new SqlParameter("@b", "OLD91"), new SqlParameter("@m", "旧项目"));
            using (var f = new SylaFen.FrmYb.Frm医保下载信息("91"))
            {
                Answer(f.Show);
                Answer(() => Call(f, "B下载疾病信息_Click", f, EventArgs.Empty));
                Assert.Contains(Answer(() => Call(f, "B更新本地数据库_Click", f, EventArgs.Empty)), s => s.Contains("本地数据更新成功"));
            }
            Desktop.Run("rm", "-f \"" + Path.Combine(Desktop.OutDir, @"D:\Items.TXT") + "\"");   // the centre's file, under the name the form gave
            var codes = MySql.GetDataTable("yka002", "GZ_YBXM", "").Select().Select(r => r[0].ToString()).ToList();
            Assert.Contains("OLD91", codes);
            Assert.True(codes.Count > 1);
        }

        [Fact]
        public void HisOutpatientSettlementsListAndACancelGoesThroughTheCentre()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            FreshCentres();
            Answer(() =>
            {
                var yb = new SylaFen.ClsYb.MyYhInterfac();
                object l = "", y = "", o = "";
                Assert.True(yb.Icall("48", "<input><prm_aac001>GY00010002</prm_aac001><dataset><row><yka105>1</yka105><yka002>86900001</yka002><yka315>25</yka315></row></dataset></input>", ref l, ref y, ref o, ""));
                yb.Iconfirm(l, y);
                DbHelperMsSql.ExecuteSql("insert into GZ_YBJSMZ (zyh, prm_akc190, prm_aac003, prm_aae036, js) values ('MZ020', @a, @m, @d, '1')",
                    new SqlParameter("@a", yb.GetXmlToDr(o.ToString())["prm_akc190"]), new SqlParameter("@m", "门诊结算测试"), new SqlParameter("@d", DateTime.Now.ToString("yyyy-MM-dd 10:00:00")));
                DbHelperMsSql.ExecuteSql("insert into GZ_YBJSMZ (zyh, prm_akc190, prm_aae036, js) values ('MZ021', 'JZ0', @d, '1')", new SqlParameter("@d", DateTime.Now.ToString("yyyy-MM-dd 10:00:00")));
                using (var f = new SylaFen.FrmYbQuery.FrmHIS结算查询("M"))
                {
                    f.Show();
                    var bs = Get<BindingSource>(f, "_bsMain");
                    Assert.Equal("HIS门诊结算查询", f.Text);
                    Pick(bs, "zyh", "MZ021");
                    Call(f, "myButtonPelmenia4_Click", f, EventArgs.Empty);
                    Pick(bs, "zyh", "MZ020");
                    Call(f, "myButtonPelmenia4_Click", f, EventArgs.Empty);
                }
            });
            Assert.Equal("0", DbHelperMsSql.GetSingle("", "select js from GZ_YBJSMZ where zyh='MZ020'"));
            Assert.Equal("1", DbHelperMsSql.GetSingle("", "select js from GZ_YBJSMZ where zyh='MZ021'"));
        }

        [Fact]
        public void DeleteUploadOfAnUnknownNumberIsRefusedByTheCentre()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            List<string> said = null;
            using (var f = new SylaFen.Frm.Frm删除上传记录("Z"))
            {
                Get<TextBox>(f, "T补偿序号").Text = "BC001";
                said = Answer(() => Call(f, "B删除_Click", f, EventArgs.Empty));
            }
            Assert.Contains(said, s => s.Contains("补偿流水号不存在"));
            Assert.DoesNotContain(said, s => s.Contains("删除成功"));
        }

        /// <summary>农合业务处理's number look-ups: a person's number, the family's, a check-in's (住院补偿序号), from the centre.</summary>
        [Fact]
        public void NumberLookupsOfTheMainWindowsNcmsMenuAnswerFromTheCentre()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            using (var m = new SylaFen.FrmIgzMain())
            {
                Answer(m.Show);
                foreach (string[] c in new[] { new[] { "获取个人编号", "张三", "520101001", "^GZ52010100101$" }, new[] { "获取个人编号", "李四", "520101002", "^GZ52010100201$" },
                    new[] { "获取家庭编号", "", "520101002", "^JT520101002$" }, new[] { "获取住院补偿序号", "王桂兰", "520101001", "^QD" }, new[] { "获取个人编号", "李四", "520101001", "^$" } })
                {
                    string got = null;
                    Centres.Answer(() => Get<ToolStripMenuItem>(m, "toolStripMenuItem2").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == c[0]).PerformClick(), d =>
                    {
                        if (!d.Name.StartsWith("Frm获取")) return false;
                        if (c[1].Length > 0) Get<TextBox>(d, "T病人姓名").Text = c[1];
                        Get<TextBox>(d, "T医疗证号").Text = c[2];
                        Call(d, "B开始查询_Click", d, EventArgs.Empty);
                        got = Get<TextBox>(d, "T个人编号").Text;
                        return false;
                    });
                    Assert.Matches(c[3], got);
                }
            }
        }

        /// <summary>获取门诊已补偿明细列表 > 查看明细 shows an outpatient compensation's uploaded lines (Frm查看门诊上传明细).</summary>
        [Fact]
        public void OutpatientCompensationsUploadedLinesOpenFromTheirList()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            FreshCentres();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Answer(() =>
            {
                foreach (string[] p in new[] { new[] { "张三", "520101001", "1" }, new[] { "李四", "520101002", "2" } })
                {
                    string idx = SylaFenClass.traceQueryTargetL(p[0], p[1], today, "信息科", "刘医生", "J18.9", "1", "MZ" + p[1], "黔合");
                    DataTable lines = RunSqlCommon.GetDataTableSql("select * from zy_cfq where 1=0");
                    for (int i = 0; i < int.Parse(p[2]); i++)
                        lines.Rows.Add(lines.NewRow().ItemArray);
                    foreach (DataRow r in lines.Rows)
                    {
                        r["id"] = lines.Rows.IndexOf(r) + 1; r["ypmc"] = "X0002"; r["xy_bm"] = "血常规"; r["yp_ywfl"] = "检查"; r["xy_sj"] = 20; r["xy_zjl"] = 1; r["xy_se"] = 20;
                    }
                    Assert.True(SylaFenClass.traceQueryTargetM(idx, lines, today, "黔合"));
                    Assert.NotNull(SylaFenClass.RunMzjs(idx, 1, "黔合"));
                }
            });
            using (var m = new SylaFen.FrmIgzMain())
            {
                Answer(m.Show);
                Answer(() => Get<ToolStripMenuItem>(m, "toolStripMenuItem2").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "获取门诊已补偿明细列表").PerformClick());
                Form list = Get<WeifenLuo.WinFormsUI.Docking.DockPanel>(m, "dockPanel1").Contents.Cast<Form>().Single(c => c.Text == "获取门诊已补偿明细表");
                Answer(() => Call(list, "B获取数据_Click", list, EventArgs.Empty));
                foreach (string[] p in new[] { new[] { "张三", "1" }, new[] { "李四", "2" } })
                {
                    Pick(Get<BindingSource>(list, "_bsMain"), "XM", p[0]);
                    Call(list, "B查看明细_Click", list, EventArgs.Empty);
                    var mx = Application.OpenForms.OfType<SylaFen.FrmQuery.Frm查看门诊上传明细>().Single();
                    Assert.StartsWith("姓名：" + p[0] + "  补偿序号：MZ", Get<ToolStripLabel>(mx, "T提示").Text);
                    Assert.Equal(int.Parse(p[1]), ((DataTable)Get<BindingSource>(mx, "_bsMain").DataSource).Rows.Count);
                    mx.Close();
                }
            }
        }

        [Fact]
        public void MainWindowShowsSettingsAndOpensScreensDocked()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Answer(() =>
            {
                using (var f = new SylaFen.FrmIgzMain())
                {
                    f.Show();
                    var dock = Get<WeifenLuo.WinFormsUI.Docking.DockPanel>(f, "dockPanel1");
                    Assert.Contains(dock.Contents, c => c is SylaFen.FrmDh);
                    Assert.StartsWith("　服务器日期：", Get<ToolStripStatusLabel>(f, "LabDate").Text);
                    Call(f, "入出院信息查询ToolStripMenuItem_Click", f, EventArgs.Empty);
                    Assert.Contains(dock.Contents, c => c.GetType().Name == "Frm入出院信息查询");
                }
            });
        }

        [Fact]
        public void SelectionAndEntryDialogsReturnInput()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "GZNHFL", "arg0", "arg3", "arg4", "arg6", "arg8" }) dt.Columns.Add(c);
            DataRow dr = dt.Rows.Add("百合", "是", "Z01", "普通", "否", "x");
            using (var f = new SylaFen.Frm.FrmNhSel("姓名：张三", 2, dr))
            {
                Call(f, "B确定_Click", f, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(new[] { "百合", "是", "Z01", "普通", "否", "x" }, new[] { f._strRun, f._strZj, f._strBxh, f._strZylx, f._strarg6, f._strarg8 });
            }
            using (var f = new SylaFen.FrmYb.Frm申请清单录入())
            {
                f.Show();
                Get<DataGridView>(f, "Grid").Rows[0].Cells[1].Value = "202601";
                f.Close();
                Assert.Equal("202601", f.RunHs["清算期号"]);
                Assert.Equal(12, f.RunHs.Count);
            }
        }

        [Fact]
        public void CentreRepliesAndCodeMapping()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Assert.True(SylaFenClass.GetErr("SYSTEM_0000"));
            Assert.True(SylaFenClass.GetErr("P12345"));
            Assert.False(Answer(() => Assert.False(SylaFenClass.GetErr("system_1234"))).Count == 0);
            DbHelperMsSql.ExecuteSql("insert into GZ_NHDICT (LB, BM, HISMC) values ('KS', '03', @m)", new SqlParameter("@m", "内科"));
            Assert.Equal("03", MyClass.GetGz_nhdiict("KS", " 内科 "));
            Assert.Equal("", MyClass.GetGz_nhdiict("KS", ""));
        }
    }
}
