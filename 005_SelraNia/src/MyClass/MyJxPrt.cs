using System.Data;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace SelraNia.MyClass
{
    /// <summary>农合补偿单打印：一条结算记录用结算查询的明细报表（门诊 prt_Jxnhmz1，住院 prt_Jxnhzy1）打印。</summary>
    public static class MyJxPrt
    {
        public static void PrtMzJsd(string strCfh)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from JX_MZTCJS where CFH=@cfh", new[] { new SqlParameter("@cfh", strCfh) });
            if (dt == null || dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess("当前处方还没有门诊统筹结算！");
                return;
            }
            ZnGeneral.PrintQx("prt_Jxnhmz1", null, dt, "JX_MZTCJS", "FrmTool1");
        }

        public static void PrtZyJsd(DataRow dr)
        {
            DataTable dt = dr.Table.Clone();
            dt.ImportRow(dr);
            ZnGeneral.PrintQx("prt_Jxnhzy1", null, dt, "JX_QUERYZY", "FrmTool1");
        }
    }
}
