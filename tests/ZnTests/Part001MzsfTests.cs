using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;

namespace ZnTests
{
    /// <summary>Outpatient insurance settlement (001 MzClass.Mzsf) as the counter runs it: a prescription saved as 012's 门诊处方
    /// saves it, charged at 013's 收费 with 报销 in the payment dialog, the scheme's dialog settling at the centre's replacement.</summary>
    public class Part001MzsfTests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        internal static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        internal static void Click(object o, string m) => o.GetType().GetMethod(m, F).Invoke(o, new[] { o, EventArgs.Empty });

        /// <summary>A prescription of the lines (code, name, price, quantity, ...) with 用法 口服, saved as 012's workstation saves it; its number.</summary>
        internal static string Prescribe(string xm, params object[] lines)
        {
            var cfgl = new Configuration.Models.Cfgl();
            DataTable cf = RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where 1=2");
            cf.TableName = "cf_cfmxbx";
            DataRow dr = cf.Rows.Add();
            dr["CF_XM"] = xm;
            dr["CF_LX"] = "西";
            dr["CF_KS"] = "内科";
            dr["CF_YS"] = "刘医生";
            DataTable q = cfgl.GetCfqNew();
            for (int i = 0; i < lines.Length; i += 4)
                q.Rows.Add(null, "西药", lines[i], null, lines[i + 1], "", "", "盒", 1m, Convert.ToDecimal(lines[i + 3]), Convert.ToDecimal(lines[i + 2]), null, "口服");
            Assert.Equal("", cfgl.SaveCf(dr, q));
            return dr["CF_CFH"].ToString();
        }

        /// <summary>收费 of the prescription at the counter: 报销 in the payment dialog (the scheme's dialog answered by settle), then the
        /// cash the dialog then asks for; gives the texts shown, and the insured amount the payment dialog showed in shown.</summary>
        internal static List<string> Charge(string cfh, Func<Form, bool> settle, out string shown)
        {
            string s = null;
            List<string> said;
            using (var f = new IxleRen.FrmXs.FrmQtsfGl())
            {
                Click(f, "SearchButton_Click");
                var bs = Get<BindingSource>(f, "_bindingSource");
                bs.Position = bs.Find("cfh", cfh);
                said = Centres.Answer(() => Click(f, "ChargeButton_Click"), d =>
                {
                    if (!(d is IxleRen.FrmXs.FrmQtSound)) return settle(d);
                    Click(d, "btnBs_Click");
                    s = Get<Control>(d, "txtBsnc").Text;
                    Click(d, "btnOk_Click");
                    return true;
                });
            }
            shown = s;
            return said;
        }

        /// <summary>The payment kept for the prescription: cash, insured amount, payment method.</summary>
        internal static string Paid(string cfh) => string.Join("/", RunSqlCommon.GetDataTableSql("select ssje, ybjz, fkfs from qt_sfjl where cfh='" + cfh + "'").Rows
            .Cast<DataRow>().Select(r => Convert.ToDecimal(r[0]).ToString("0.00") + "/" + Convert.ToDecimal(r[1]).ToString("0.00") + "/" + r[2]));

        /// <summary>Runs a with ObleNor.ini InterfaceType naming the schemes ("nh|yb") and sy_set 医保类型 region, then both back.</summary>
        internal static void Scheme(string type, string region, Action a)
        {
            string shipped = ZnGeneral.IniRead("ObleNor.ini", "InterfaceType");
            try
            {
                ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", type.EncryptDes());
                Centres.Region(region);
                a();
            }
            finally
            {
                ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", shipped);
                Centres.Region("");
            }
        }

        [Fact]
        public void PlugIn024RefusesAnUnknownPersonAndSettlesTheCardHoldersPrescription()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            DbHelperMsSql.ExecuteSql("insert into GZ_YBDMB (aaa100, aaa101, aaa102, aaa103) values ('AKA130', N'支付类别', '11', N'普通门诊')");
            string cfh = Prescribe("王建国", "X0001", "阿莫西林胶囊", 25m, 4m), shown = null, dialog = null;
            object kept = null;
            List<string> said = null;
            Scheme("|ybWelriRen", "", () => said = Charge(cfh, d =>
            {
                if (d.GetType().Name != "FrmYh门诊结算") return false;
                Get<TextBox>(d, "aac001").Text = "GY99999999";
                Click(d, "B结算_Click");
                kept = DbHelperMsSql.GetSingle("", "select count(*) from YH_MZJSB");
                Click(d, "B读卡_Click");
                Click(d, "B结算_Click");
                dialog = Get<Label>(d, "T医保支付").Text;
                d.Close();
                return true;
            }, out shown));
            Assert.Contains(said, m => m.Contains("门诊结算不成功！"));
            Assert.Equal(0, Convert.ToInt32(kept));
            // 100 covered (the centre's catalogue), paid at the outpatient rate 0.7; the cash covers the rest
            Assert.Equal("医保支付：70.00 70.00 30.00/70.00/医保", dialog + " " + shown + " " + Paid(cfh));
            Assert.Equal(100m, Convert.ToDecimal(DbHelperMsSql.GetSingle("", "select yka100 from YH_MZJSB where DJH='" + cfh + "'")));
        }

        [Fact]
        public void PlugIn023SettlesThePrescriptionOfTheCardInTheReader()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            string cfh = Prescribe("王建国", "X0002", "阿莫西林胶囊", 20m, 5m), shown = null, dialog = null;
            Scheme("|ybMiteTec", "", () => Charge(cfh, d =>
            {
                if (d.GetType().Name != "FrmPzh门诊结算") return false;
                Click(d, "B结算_Click");
                dialog = Get<Label>(d, "T医保支付").Text + " " + Get<GroupBox>(d, "groupBox1").Controls["aac001"].Text;
                d.Close();
                return true;
            }, out shown));
            // 100 covered, at the outpatient rate 0.7
            Assert.Equal("医保支付：70.00 GY00010001 70.00 30.00/70.00/医保", dialog + " " + shown + " " + Paid(cfh));
            Assert.Equal(100m, Convert.ToDecimal(DbHelperMsSql.GetSingle("", "select yka100 from YH_MZJSB where DJH='" + cfh + "'")));
        }

        [Fact]
        public void PlugIn021RefusesAnUnpaidMemberAndCompensatesAPaidOne()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            // the drug is paired with the scheme's code NH0001 (YP_YPBM), which the saved line carries in ypmc (021's medicineNo)
            DbHelperMsSql.ExecuteSql("insert into yp_ypxxb (YP_XMBM, YP_YPBM, YP_MC) values ('X0004', 'NH0001', N'阿莫西林胶囊')");
            string cfh = Prescribe("周春生", "X0004", "阿莫西林胶囊", 25m, 4m), shown = null;
            List<string> said = null;
            Scheme("nhQinTang|", "", () => said = Charge(cfh, d =>
            {
                if (d.GetType().Name != "Frm门诊结算") return false;
                var ok = d.Controls.OfType<Button>().First(b => b.Text == "确定");
                Get<TextBox>(d, "T疾病代码").Text = "J18.9";
                foreach (string no in new[] { "430101000201", "430101000101" })
                {
                    Get<TextBox>(d, "T个人编码").Text = no;
                    ok.PerformClick();
                }
                return true;
            }, out shown));
            // 100 of the centre's catalogue (NH0001 at 100%), outpatient ratio 0.5
            Assert.Contains(said, m => m.Contains("该人员未参合"));
            Assert.Equal("50.00 50.00/50.00/医保", shown + " " + Paid(cfh));
        }

        [Fact]
        public void GuizhouInsuranceChosenAtTheCounterSettlesTheCardHoldersPrescription()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            string cfh = Prescribe("王建国", "X0003", "阿莫西林胶囊", 25m, 4m), shown = null;
            Scheme("|", "GZ", () => Charge(cfh, d =>
            {
                if (d is IxleRen.FrmXs.FrmGzSel) Get<Button>(d, "button1").PerformClick();
                else if (d is SylaFen.FrmYb.Frm医保患者信息) d.DialogResult = DialogResult.OK;
                else if (d is SylaFen.FrmYb.FrmGzYbMzzb)
                {
                    Click(d, "B门诊结算_Click");
                    d.Close();
                }
                else return false;
                return true;
            }, out shown));
            // 100 covered, at the outpatient rate 0.7
            Assert.Equal("70.00 30.00/70.00/医保", shown + " " + Paid(cfh));
            Assert.Equal(1, Convert.ToInt32(DbHelperMsSql.GetSingle("", "select count(*) from GZ_YBJSMZ where zyh='" + cfh + "'")));
        }

        [Fact]
        public void GuizhouCooperativeChosenAtTheCounterUploadsThePrescriptionsLinesAndCompensates()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            string cfh = Prescribe("张三", "X0005", "阿莫西林胶囊", 25m, 4m), shown = null;
            Scheme("|", "GZ", () => Charge(cfh, d =>
            {
                if (d is IxleRen.FrmXs.FrmGzSel) Get<Button>(d, "button2").PerformClick();
                else if (d is SylaFen.FrmMz.FrmGzMzzb)
                {
                    Get<TextBox>(d, "T医疗证号").Text = "520101001";
                    foreach (string s in new[] { "门诊登记上传", "门诊结算" })
                        d.Controls.OfType<ToolStrip>().First().Items.Cast<ToolStripItem>().First(i => i.Text == s).PerformClick();
                    d.Close();
                }
                else if (d is SylaFen.Frm.FrmXxView) d.Close();
                else return false;
                return true;
            }, out shown));
            // 100 of the centre's catalogue at 100%, no deductible, outpatient ratio 0.5
            Assert.Equal("50.00 50.00/50.00/医保", shown + " " + Paid(cfh));
        }
    }
}
