using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>021 农合 plug-in (ZnybInhQinTang.dll): its in-hospital desk, opened by 001's FrmImain, against the centre's
    /// replacement (stubs/Insurance/HospitalXmlWebService.cs).</summary>
    public class Part021Tests
    {
        [Fact]
        public void DeskRegistersUploadsDischargesAndRedeemsAtTheCentre()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            Part020Tests.Inpatient("Z2101", "农合", "周春生", "430101000101", "NH1001");
            Part020Tests.Inpatient("Z2102", "农合", "郑小强", "430101000201", "NH1001");
            DbHelperMsSql.ExecuteSql("update zy_cfq set xy_se=3000");
            Part022Tests.Desk("nhQinTang", "", "B在院农合管理", desk =>
            {
                // a member who has not paid this year is refused
                System.Func<string, System.Func<Form, bool>> member = no => d => { ((TextBox)d.GetType().GetField("T个人编码").GetValue(d)).Text = no; d.DialogResult = DialogResult.OK; return true; };
                Assert.Contains(Part022Tests.Tool(desk, "xx_zyh", "Z2102", "入院登记", member("430101000201")), s => s.Contains("该人员未参合"));
                Assert.Contains(Part022Tests.Tool(desk, "xx_zyh", "Z2101", "入院登记", member("430101000101")), s => s.Contains("住院登记成功"));
                Part022Tests.Tool(desk, "xx_zyh", "Z2101", "明细上传");
                Assert.Contains(Part022Tests.Tool(desk, "xx_zyh", "Z2101", "出院登记", d => { d.DialogResult = DialogResult.OK; return true; }), s => s.Contains("出院登记成功"));
                Part022Tests.Tool(desk, "xx_zyh", "Z2101", "出院补偿结算", d => { d.DialogResult = DialogResult.OK; return true; });
            });
            // covered 3000 (NH1001 at 100%), deductible 500, ratio 0.75
            Assert.Equal(1875m, Part022Tests.Paid("Z2101"));
        }
    }
}
