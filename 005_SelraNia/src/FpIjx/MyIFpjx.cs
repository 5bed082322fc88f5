using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace SelraNia.FpIjx
{
    /// <summary>
    /// 江西农合发票上传：一次结算（门诊 JX_MZTCJS 按处方号，住院 JX_ZYJS 按住院号）的各项费用按发票费用设置（JX_FPI：HIS名称 → 发票项目）
    /// 归入发票项目，连同总金额、农合补偿金额上传发票平台（ObleNor.ini JxFp），平台开出发票号。
    /// </summary>
    public static class MyIFpjx
    {
        public static void FpUpMz(string strCfh)
        {
            Up("MZ", strCfh, "JX_MZTCJS", "CFH", "当前处方还没有门诊统筹结算！", new Dictionary<string, string> { { "治疗费", "ZLF" }, { "检查费", "JCF" }, { "西药费", "XYF" }, { "中药费", "ZYF" }, { "其他费用", "QTFY" } },
                dr => ZnGeneral.GetValueDecimal(dr["MZTCZF"]) + ZnGeneral.GetValueDecimal(dr["JTZFZF"]), dr => dr["xx_xm"].ToString());
        }

        public static void FpUpZy(string strZyh)
        {
            Up("ZY", strZyh, "JX_ZYJS", "ZYH", "当前患者还没有进行住院结算！", new Dictionary<string, string> { { "床位费", "CWF" }, { "放射费", "FLF" }, { "护理费", "HLF" }, { "治疗费", "ZLF" },
                { "手术费", "SSF" }, { "检查费", "JCF" }, { "西药费", "XYF" }, { "中药费", "ZYFY" }, { "其他费用", "QTFY" } },
                dr => ZnGeneral.GetValueDecimal(dr["HSBFJE"]), dr => Convert.ToString(RunSqlCommon.GetDataTableSql("select xx_xm from tb_blfzxx1 where xx_zyh=@z", new[] { new SqlParameter("@z", strZyh) })?.Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault()));
        }

        private static void Up(string strLx, string strBh, string strTable, string strKey, string strNone, Dictionary<string, string> hsFy, Func<DataRow, decimal> fBc, Func<DataRow, string> fXm)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql(string.Format("select * from {0} where {1}=@bh", strTable, strKey), new[] { new SqlParameter("@bh", strBh) });
            if (dt == null || dt.Rows.Count == 0)
            {
                ZnGeneral.JbMess(strNone);
                return;
            }
            DataRow dr = dt.Rows[0];
            DataTable dtFpi = RunSqlCommon.GetDataTableSql("select * from JX_FPI");
            var sb = new StringBuilder();
            decimal dZje = 0;
            foreach (var fy in hsFy)
            {
                decimal dJe = ZnGeneral.GetValueDecimal(dr[fy.Value]);
                if (dJe == 0) continue;
                DataRow[] drFp = dtFpi.Select(string.Format("HISMC='{0}'", fy.Key));
                if (drFp.Length == 0)
                {
                    ZnGeneral.JbMess(string.Format("发票费用设置里没有HIS名称【{0}】的发票项目，请设置后继续！", fy.Key));
                    return;
                }
                sb.AppendFormat("{0}|{1}|{2}\n", drFp[0]["BM"], drFp[0]["MC"], dJe.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                dZje += dJe;
            }
            string strSet = string.Format("{0}|{1}|{2}|{3}|{4}\n", strLx, strBh, fXm(dr), dZje.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                fBc(dr).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)) + sb;
            string strRun;
            try
            {
                using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                    strRun = wc.UploadString(ZnReadWriteIniFile.IniRead("ObleNor.ini", "JxFp", ""), strSet);
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess("发票接口：无法连接发票平台！" + ex.Message);
                return;
            }
            string[] strA = strRun.Split('|');
            ZnGeneral.JbMess(strA[0] == "1" ? "发票上传成功，发票号：" + strA[1] : "发票上传失败：" + (strA.Length > 1 ? strA[1] : strRun));
        }
    }
}
