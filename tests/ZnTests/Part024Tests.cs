using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;

namespace ZnTests
{
    /// <summary>024 医保 plug-in (ZnybIybWelriRen.dll): its in-hospital desk, opened by 001's FrmImain, against the COM
    /// client's replacement (stubs/Insurance/YhInterface.cs, the ProgID of ObleNor.ini ybType).</summary>
    public class Part024Tests
    {
        [Fact]
        public void DeskRegistersTheCardsPersonUploadsAndSettles()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            Part020Tests.Inpatient("Z2401", "医保", "王建国", "", "110200001");
            DbHelperMsSql.ExecuteSql("update zy_cfq set xy_se=3000");
            Func<Form, DataRowView> shown = d => (DataRowView)((BindingSource)d.GetType().GetField("bindingSource1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d)).Current;
            Part022Tests.Desk("", "ybWelriRen", "B在院医保管理", desk =>
            {
                // 医保辅助功能 > 查询个人信息 (03) shows the card's person
                Form im = ZnybInterface.MainClass.LoadMenu._dockPanel.FindForm();
                var helper = (ToolStripDropDownButton)im.GetType().GetField("B医保辅助功能", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(im);
                string person = null;
                Centres.Answer(helper.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "查询个人信息").PerformClick, d => { person = shown(d)["aac003"].ToString(); return false; });
                Assert.Equal("王建国", person);
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2401", "入院办理", d => { d.DialogResult = DialogResult.OK; return true; }), s => s.Contains("住院办理成功"));
                // a second upload sends nothing again; after 明细删除 the lines go up again
                foreach (string s in new[] { "费用上传", "费用上传", "明细删除", "费用上传" })
                    Part022Tests.Tool(desk, "zy_zyh", "Z2401", s);
                Assert.Equal(3000m, (decimal)DbHelperMsSql.GetSingle("", "select AKC264 from YH_YBMAIN where ZY_ZYH='Z2401'"));
                // 预结算 (43) shows the centre's trial: the fund's part
                string trial = null;
                Part022Tests.Tool(desk, "zy_zyh", "Z2401", "预结算", d => { trial = shown(d)["yka248"].ToString(); return false; });
                Assert.Equal(1870m, decimal.Parse(trial));
                Part022Tests.Tool(desk, "zy_zyh", "Z2401", "住院结算", d =>
                {
                    if (d.GetType().Name != "FrmYh结算录入") return false;
                    d.GetType().GetMethod("B确定_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { d, EventArgs.Empty });
                    return true;
                });
            });
            // covered 3000, deductible 800, ratio 0.85: the fund's part, confirmed once written back
            Assert.Equal(1870m, Part022Tests.Paid("Z2401"));
        }

        [Fact]
        public void DeskAmendsDischargesUndoesAndReportsTheCardLost()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            Part020Tests.Inpatient("Z2411", "医保", "王建国", "");
            Func<Form, bool> ok = d => { d.DialogResult = DialogResult.OK; return true; };
            Part022Tests.Desk("", "ybWelriRen", "B在院医保管理", desk =>
            {
                Part022Tests.Tool(desk, "zy_zyh", "Z2411", "入院办理", ok);
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2411", "登记修改", ok), s => s.Contains("住院登记修改成功"));
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2411", "出院回退"), s => s.Contains("还没有办理出院"));
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2411", "出院办理", ok), s => s.Contains("出院办理成功"));
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2411", "出院回退"), s => s.Contains("出院办理回退成功"));
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2411", "社保卡挂失"), s => s.Contains("社会保障卡挂失成功"));
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2411", "社保卡挂失"), s => s.Contains("已挂失"));
            });
        }

        [Fact]
        public void PairedItemGoesUpUnderItsInsuranceCode()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            DbHelperMsSql.ExecuteSql("insert into yp_ypxxb (ypbm, ypmc) values ('Y2412', N'阿莫西林胶囊')");
            DbHelperMsSql.ExecuteSql("insert into YH_YBXM (AKE001, AKE002, AKA020) values ('86900001', N'阿莫西林胶囊', 'AMXLJN')");
            Part020Tests.Inpatient("Z2412", "医保", "王建国", "", "Y2412");
            DbHelperMsSql.ExecuteSql("update zy_cfq set ypmc=N'阿莫西林胶囊' where xmbm='Y2412'");   // as 003 saves a line with no code
            using (var f = new ZnybInterface.MainFrm.Frm药品对码("YH_YBXM", "AKE001", "AKE002", "AKA020", 2))
            {
                var his = (BindingSource)typeof(ZnybInterface.MainFrm.Frm药品对码).GetField("_bsHis", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ((ToolStripTextBox)typeof(ZnybInterface.MainFrm.Frm药品对码).GetField("T检索", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text = "AMXL";
                his.Position = his.Find("HISBM", "Y2412");
                typeof(ZnybInterface.MainFrm.Frm药品对码).GetMethod("B对码_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { f, EventArgs.Empty });
            }
            Part022Tests.Desk("", "ybWelriRen", "B在院医保管理", desk =>
            {
                Part022Tests.Tool(desk, "zy_zyh", "Z2412", "入院办理", d => { d.DialogResult = DialogResult.OK; return true; });
                Part022Tests.Tool(desk, "zy_zyh", "Z2412", "费用上传");
            });
            Assert.Equal("86900001", DbHelperMsSql.GetSingle("", "select ypmc from zy_cfq where xmbm='Y2412'"));
            Assert.Equal(1500m, (decimal)DbHelperMsSql.GetSingle("", "select AKC264 from YH_YBMAIN where ZY_ZYH='Z2412'"));
        }

        [Fact]
        public void AdmissionLookupFillsTheCardsInsuredWithTheAddress()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            string shipped = ZnGeneral.IniRead("ObleNor.ini", "InterfaceType"), lx = ZnPublicClass.StrUsLx;
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from QueryBlfzxxZyFzxy where 1=2");
            try
            {
                ZnPublicClass.StrUsLx = "系统管理员";
                ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", "|ybWelriRen".EncryptDes());
                using (var f = new ZenriRix.Frm.FrmRydjEdit(null, dt.NewRow(), "住院"))
                {
                    f.Show();
                    Centres.Answer(((Button)f.GetType().GetField("myButtonPelmenia4", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick);
                    Assert.Equal(new[] { "王建国", "示范市机械厂路12号", "医保" }, new[] { f.T患者姓名.Text, f.T家庭住址.Text, f.T付款方式.Text });
                }
            }
            finally { ZnPublicClass.StrUsLx = lx; ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", shipped); }
        }
    }
}
