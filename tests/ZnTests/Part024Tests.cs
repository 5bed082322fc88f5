using System;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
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
            Part022Tests.Desk("", "ybWelriRen", "B在院医保管理", desk =>
            {
                Assert.Contains(Part022Tests.Tool(desk, "zy_zyh", "Z2401", "入院办理", d => { d.DialogResult = DialogResult.OK; return true; }), s => s.Contains("住院办理成功"));
                Part022Tests.Tool(desk, "zy_zyh", "Z2401", "费用上传");
                Assert.Equal(3000m, (decimal)DbHelperMsSql.GetSingle("", "select AKC264 from YH_YBMAIN where ZY_ZYH='Z2401'"));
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
    }
}
