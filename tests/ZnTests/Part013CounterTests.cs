using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxleRen.YkClass;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>013 front counter (pricing, charging, dispensing, returns, arrears, settlement, packages) and GSP records, through
    /// their screens against the SQL Server replacement.</summary>
    public class Part013CounterTests
    {
        private static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        private static T Get<T>(object o, string f) =>
            (T)o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        private static void Click(object o, string m) => Call(o, m, o, EventArgs.Empty);

        private static object One(string sql, params object[] v) => ZnYkClass.Sql(sql, v).Rows[0][0];

        /// <summary>Runs a: its message boxes are answered Yes (their texts returned), the other dialogs it opens get the actions in turn
        /// (after the timer's tick, so that their own message boxes are answered too).</summary>
        private static List<string> Run(Action a, params Action<Form>[] dialogs)
        {
            var said = new List<string>();
            var queue = new Queue<Action<Form>>(dialogs);
            var seen = new HashSet<Form>();
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !seen.Contains(x)).ToList())
                {
                    seen.Add(f);
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        said.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.DialogResult = DialogResult.Yes;
                    }
                    else if (queue.Count > 0) { var act = queue.Dequeue(); f.BeginInvoke((Action)(() => act(f))); }
                    else f.DialogResult = DialogResult.Cancel;
                }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); t.Dispose(); }
            return said;
        }

        private static void Drug(string bm, string mc, decimal lsj, decimal kcsl)
        {
            ZnYkClass.Exec("insert into yp_ypxxb (ypbm, ypmc, gg, lsj) values (@p0, @p1, '10mg', @p2)", bm, mc, lsj);
            ZnYkClass.Exec("insert into yf_kcxxb (ypbm, ypmc, kcsl) values (@p0, @p1, @p2)", bm, mc, kcsl);
        }

        private static decimal Stock(string bm) => Convert.ToDecimal(One("select sum(kcsl) from yf_kcxxb where ypbm=@p0", bm));

        private static void Pay(Form d, string cash, string qf)
        {
            Get<Control>(d, "txtQf").Text = qf;
            Get<Control>(d, "txtXjsr").Text = cash;
            Click(d, "btnOk_Click");
        }

        /// <summary>Prices 3 of a drug at the counter (划价), charges it, dispenses it, returns 1; the queries show each step.</summary>
        private static string PriceAndCharge(string bm, string xm, string sl, Action<Form> pay) => PriceAndCharge(bm, xm, sl, pay, out _);

        private static string PriceAndCharge(string bm, string xm, string sl, Action<Form> pay, out List<string> said)
        {
            using (var f = new IxleRen.FrmXs.FrmQthjGl())
            {
                Click(f, "FrmQthjGl_Load");
                var dict = Get<BindingSource>(f, "_bsDict");
                dict.Position = dict.Find("ypbm", bm);
                Get<Control>(f, "txtBrxm").Text = xm;
                Get<Control>(f, "numEditBox1").Text = sl;
                Click(f, "btnAdd_Click");
                Run(() => Click(f, "btnSave_Click"));
            }
            string cfh = One("select max(cfh) from query_cf_cfmxbx where xm=@p0", xm).ToString();
            using (var f = new IxleRen.FrmXs.FrmQtsfGl())
            {
                Click(f, "SearchButton_Click");
                var bs = Get<BindingSource>(f, "_bindingSource");
                bs.Position = bs.Find("cfh", cfh);
                said = Run(() => Click(f, "ChargeButton_Click"), pay);
            }
            return cfh;
        }

        [Fact]
        public void PricedPrescriptionIsChargedDispensedAndPartlyReturned()
        {
            Drug("T15A", "测试柜台药", 2.5m, 10);
            string cfh = PriceAndCharge("T15A", "柜台病人", "3", d => Pay(d, "10", "0"));
            Assert.Equal(7.5m, Convert.ToDecimal(One("select ssje from qt_sfjl where cfh=@p0", cfh)));
            Assert.Equal("收费", One("select zt from query_cf_cfmxbx where cfh=@p0", cfh));

            using (var f = new IxleRen.FrmXs.FrmQtfyGl("1"))
            {
                Call(f, "LoadData", true);
                var bs = Get<BindingSource>(f, "_bsCfq");
                bs.Position = bs.Find("cfh", cfh);
                Run(() => Click(f, "tsbFy_Click"));
            }
            Assert.Equal(7m, Stock("T15A"));
            Assert.Equal("发药", One("select zt from query_cf_cfmxbx where cfh=@p0", cfh));

            using (var f = new IxleRen.FrmXs.FrmQt退药管理("1"))
            {
                Call(f, "QueryRecords");
                var bs = Get<BindingSource>(f, "_bindingSource");
                bs.Position = bs.Find("cfh", cfh);
                var said = Run(() => Click(f, "ReturnButton_Click"), d => { Get<Control>(d, "tNumEditBox1").Text = "1"; Click(d, "OkButton_Click"); });
                Assert.Contains(said, s => s.Contains("退药成功"));
            }
            Assert.Equal(8m, Stock("T15A"));
            Assert.Equal(5m, Convert.ToDecimal(One("select sum(ssje) from qt_sfjl where cfh=@p0", cfh)));

            using (var f = new IxleRen.FrmXs.Frm门诊划价收费发药查询("0"))
            {
                Get<Control>(f, "textBox1").Text = cfh;
                Click(f, "QueryButton_Click");
                DataRow r = Get<DataTable>(f, "_dtSebs").Rows[0];
                Assert.Equal(new[] { 7.5m, 5m, 3m, 1m }, new[] { "je", "ssje", "fysl", "tysl" }.Select(c => Convert.ToDecimal(r[c])));
            }
            using (var f = new IxleRen.FrmXs.FrmQthjQuery("1"))
            {
                Get<RadioButton>(f, "_radio4").Checked = true;
                Click(f, "QueryButton_Click");
                Assert.Contains(Get<DataTable>(f, "_mainTable").Select(), r => r["cfh"].ToString() == cfh);
                Get<RadioButton>(f, "_radio2").Checked = true;
                Assert.DoesNotContain(Get<DataTable>(f, "_mainTable").Select(), r => r["cfh"].ToString() == cfh);
            }
        }

        [Fact]
        public void PaymentRefusesShortCashAndArrearsArePaidOff()
        {
            Drug("T15B", "测试欠费药", 4m, 10);
            string cfh = PriceAndCharge("T15B", "欠费柜台病人", "2", d => { Pay(d, "1", "0"); Pay(d, "1", "9"); Pay(d, "5", "3"); }, out List<string> said);
            Assert.Contains(said, s => s.Contains("现金不足"));
            Assert.Contains(said, s => s.Contains("欠费金额须在0和应收金额之间"));
            Assert.Equal("欠费", One("select zt from query_cf_cfmxbx where cfh=@p0", cfh));
            Assert.Equal(1, Convert.ToInt32(One("select count(*) from query_cfqxfy where cfh=@p0 and zt=N'未发'", cfh)));

            using (var f = new IxleRen.FrmXs.FrmQtqfGl())
            {
                Click(f, "QueryButton_Click");
                var bs = Get<BindingSource>(f, "_bindingSource");
                Assert.All(Get<DataTable>(f, "_dataTable").Select(), r => Assert.Equal("欠费", One("select max(zt) from query_cf_cfmxbx where cfh=@p0", r["cfh"])));
                bs.Position = bs.Find("cfh", cfh);
                Assert.Equal(3m, Convert.ToDecimal(((DataRowView)bs.Current)["qfje"]));
                foreach (string je in new[] { "1", "2" })
                {
                    bs.Position = bs.Find("cfh", cfh);
                    Run(() => Click(f, "PayButton_Click"), d => { Get<Control>(d, "tNumEditBox1").Text = je; Click(d, "OkButton_Click"); });
                    Assert.Equal(je == "1" ? "欠费" : "收费", One("select zt from query_cf_cfmxbx where cfh=@p0", cfh));
                }
                Assert.Equal(-1, Get<BindingSource>(f, "_bindingSource").Find("cfh", cfh));
            }
        }

        [Fact]
        public void DispenseRefusesShortStockAndReturnsStayWithinWhatWasDispensed()
        {
            Drug("T15C", "测试缺货药", 1m, 1);
            string cfh = PriceAndCharge("T15C", "缺货柜台病人", "2", d => Pay(d, "2", "0"));
            var yf = new RcYf();
            Assert.Contains("库存不足", yf.Dispense(cfh));
            Assert.Equal(1m, Stock("T15C"));
            DataRow line = ZnYkClass.Sql("select * from query_cfqxfy where cfh=@p0", cfh).Rows[0];
            Assert.Contains("只能退已发出的药品", yf.Return(line, 1));
            ZnYkClass.Exec("update yf_kcxxb set kcsl=5 where ypbm='T15C'");
            Assert.Equal("", yf.Dispense(cfh));
            Assert.Contains("没有待发的药品", yf.Dispense(cfh));
            line = ZnYkClass.Sql("select * from query_cfqxfy where cfh=@p0", cfh).Rows[0];
            Assert.Contains("退药数量", yf.Return(line, 3));
            Assert.Equal("", yf.Return(line, 2));
            Assert.Equal("退药", One("select zt from query_cf_cfmxbx where cfh=@p0", cfh));
            Assert.Equal(5m, Stock("T15C"));
        }

        [Fact]
        public void DailySettlementTakesEachPaymentOnce()
        {
            Drug("T15D", "测试日结药", 3m, 10);
            string cfh = PriceAndCharge("T15D", "日结柜台病人", "1", d => Pay(d, "3", "0"));
            Action<Form> all = d => { Get<RadioButton>(d, "radioButton2").Checked = true; Click(d, "OkButton_Click"); };
            using (var f = new IxleRen.FrmXs.FrmQueryRjs())
            {
                Run(() => Click(f, "SettleButton_Click"), all);
                string rjh = One("select rjh from qt_sfjl where cfh=@p0", cfh).ToString();
                Assert.Equal(rjh, One("select max(rjh) from qt_rjb"));
                Assert.Equal(Convert.ToDecimal(One("select sum(ssje) from qt_sfjl where rjh=@p0", rjh)), Convert.ToDecimal(One("select ssje from qt_rjb where rjh=@p0", rjh)));
                Assert.Contains(Run(() => Click(f, "SettleButton_Click"), all), s => s.Contains("没有需要日结的收费记录"));
                using (var e = new IxleRen.FrmXs.FrmQueryRjEdit())
                {
                    e.LoadSettlement(rjh);
                    Assert.Equal(Convert.ToDecimal(One("select ssje from qt_rjb where rjh=@p0", rjh)).ToString("0.00"), Get<Label>(e, "_label15").Text);
                }
            }
        }

        [Fact]
        public void PackageKeepsItsItemsAndAmount()
        {
            Drug("T15E", "测试套餐药", 1.5m, 0);
            Action<Form> add = d => { Get<Control>(d, "myTextBox1").Text = "测试套餐"; Get<Control>(d, "myTextBox2").Text = "T15TC"; Click(d, "OkButton_Click"); };
            using (var f = new IxleRen.FrmXs.FrmZyTcmainBrow())
            {
                Run(() => Click(f, "AddButton_Click"), add, d =>
                {
                    var bs = Get<BindingSource>(d, "bindingSource2");
                    bs.Position = bs.Find("ypbm", "T15E");
                    Get<Control>(d, "tNumEditBox2").Text = "4";
                    Call(d, "PickCurrentRow");
                    Click(d, "SaveButton_Click");
                });
                Assert.Contains(Run(() => Click(f, "AddButton_Click"), d => { add(d); d.DialogResult = DialogResult.Cancel; }), s => s.Contains("已经存在"));
            }
            Assert.Equal(6m, Convert.ToDecimal(One("select je from zy_Tcmain where tcbm='T15TC'")));
            Assert.Equal(4m, Convert.ToDecimal(One("select sl from zy_Tcschedule where tcbm='T15TC' and ypbm='T15E'")));
        }

        [Fact]
        public void GspFilesSaveNewAndOverTheRecordOpened()
        {
            TorbeTro.SelteVia.ZnPublicClass.StrKs = "药剂科";
            using (var f = new IxleRen.FrmGsp.FrmAcceptancePersonnel())
            {
                Click(f, "LoadData");
                Assert.Contains(Run(() => Click(f, "SaveButton_Click")), s => s.Contains("姓名不能为空"));
                Get<Control>(f, "myTextBox1").Text = "测试验收员";
                Get<Control>(f, "tNumEditBox1").Text = "35";
                Run(() => Click(f, "SaveButton_Click"));
                var bs = Get<BindingSource>(f, "_bindSource");
                bs.Position = bs.Find("xm", "测试验收员");
                Call(f, "GetInfo");
                Assert.Equal("35", Get<Control>(f, "tNumEditBox1").Text);
                Get<Control>(f, "myTextBox3").Text = "养护组长";
                Run(() => Click(f, "SaveButton_Click"));
            }
            Assert.Equal("养护组长", One("select zw from gs_yhrydab where xm=N'测试验收员'"));
            Assert.Equal(1, Convert.ToInt32(One("select count(*) from gs_yhrydab where xm=N'测试验收员'")));
            using (var f = new IxleRen.FrmGsp.FrmHumitureRecord())
            {
                Call(f, "ShowInput");
                Get<Control>(f, "txtPerson").Text = "温湿度测试员";
                Get<Control>(f, "numTemperature").Text = "21";
                Run(() => Click(f, "btnSave_Click"));
            }
            Assert.Equal("药剂科", One("select ksid from gs_kfwsdjlb where person=N'温湿度测试员'"));
        }

        [Fact]
        public void LawTreeAndAntibioticFigures()
        {
            using (var f = new IxleRen.FrmGsp.FrmManageLaw())
            {
                typeof(Form).GetMethod("OnLoad", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { EventArgs.Empty });
                TreeView tv = Get<TreeView>(f, "treeLaw");
                Assert.Equal(1, tv.Nodes.Count);
                Assert.Equal(12, tv.Nodes[0].Nodes.Count);
            }
            ZnYkClass.Exec("insert into query_kjywsyzy (rq, lx, ks, xm, kjfj, ypje, kjje, ddds, ts) values (getdate(), N'门诊', N'内科', N'甲', N'限制', 100, 25, 2, 0)");
            ZnYkClass.Exec("insert into query_kjywsyzy (rq, lx, ks, xm, kjfj, ypje, kjje, ddds, ts) values (getdate(), N'门诊', N'外科', N'乙', '', 100, 0, 0, 0)");
            using (var f = new IxleRen.FrmKjyw.Frm抗菌药物使用分析_按全院())
            {
                Get<RadioButton>(f, "radioButton1").Checked = true;
                Click(f, "QueryButton_Click");
                Assert.Equal(new[] { 2m, 1m, 50m, 12.5m, 1m, 0m }, new[] { "myTextBox1", "myTextBox2", "myTextBox3", "myTextBox6", "myTextBox11", "myTextBox9" }.Select(n => decimal.Parse(Get<Control>(f, n).Text)));
            }
        }
    }
}
