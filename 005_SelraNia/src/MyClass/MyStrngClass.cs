/*
 * Builds the pipe-delimited request strings used by the interface wrapper and maps display text to
 * the interface's codes. GetStringMz and GetStringZy write a header of '|'-terminated fields and
 * pass the same StringBuilder to GetUpXmmx, which appends one ",|"-prefixed record per
 * prescription line. GetDmRy, GetDmCy and GetDmQt turn status text into codes, GetDmYwcs turns a
 * failure code into a message, and GetZyjs queries the joined admission and settlement data.
 */
using System;
using System.Text;
using System.Data;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;

namespace SelraNia.MyClass
{
    public class MyStrngClass
    {
        /// <summary>
        /// 取得 | , 后的值
        /// </summary>
        /// <param name="obj">Object对象</param>
        /// <returns></returns>
        private static string GetStrigFormat(Object obj)
        {
            // Commas separate detail records and pipes separate fields in the request, so both are
            // removed from free text; e.g. "A,B|C" becomes "ABC".
            return obj.ToString().Replace(",", "").Replace("|", "");
        }


        /// <summary>
        /// 组织门诊统筹运行json数据!
        /// </summary>
        /// <param name="drCfMain">处方表(cfmain)</param>
        /// <param name="dtCfq">处方Q(cfmx)</param>
        /// <param name="strRybh">JX_NHMAIN.GRBH</param>
        /// <param name="strJbbm">诊断原表!</param>
        /// <param name="strLyzt">门诊住院</param>
        /// <param name="strLX">是否使用家庭账户</param>
        /// <returns></returns>
        public static string GetStringMz(DataRow drCfMain, DataTable dtCfq, string strRybh, string strJbbm, string strLyzt, string strLX)
        {
            StringBuilder sbHead = new StringBuilder();//JSON头
            // Header fields in order: strRybh, prescription date, strJbbm, strLyzt, an empty field
            // and strLX, each followed by '|'. With "P1", "J1", "3" and "0" it reads
            // "P1|<date>|J1|3||0|".
            sbHead.AppendFormat("{4}|{0}|{1}|{2}|{3}|{5}|", ZnGeneral.GetDateTimeToString(drCfMain["cf_cfrq"], 8), strJbbm, strLyzt, "", strRybh, strLX);

            GetUpXmmx(dtCfq, ref sbHead);
            return sbHead.ToString();
        }


        /// <summary>
        /// 组织住院登记运行json数据!
        /// </summary>
        /// <param name="strZYDJBH">农合登记编码</param>
        /// <param name="dtCfq">处方Q(cfmx)</param>
        /// <returns></returns>
        public static string GetStringZy(string strZYDJBH, string strRybh, DataTable dtCfq)
        {
            StringBuilder sbHead = new StringBuilder();//JSON头
            // The inpatient header is "0|", then the registration number, the personal code and a
            // fixed "0", e.g. "0|Z1|P1|0|".
            sbHead.AppendFormat("0|{0}|{1}|0|", strZYDJBH, strRybh);
            GetUpXmmx(dtCfq, ref sbHead);
            return sbHead.ToString();
        }



        /// <summary>
        /// 组织JSON体(上传农合统结明细)
        /// </summary>
        /// <param name="dtCfq"></param>
        /// <param name="sbRun"></param>
        private static void GetUpXmmx(DataTable dtCfq, ref StringBuilder sbRun)
        {
            for (Int32 i = 0; i < dtCfq.Rows.Count; i++)
            {
                DataRow drRow = dtCfq.Rows[i];
                // Lines whose xy_ym is empty or DBNull are left out of the request.
                if (string.IsNullOrEmpty(drRow["xy_ym"].ToString()))
                {
                    continue;
                }
                // Each kept line adds ",|ypmc|xy_zjl|xy_sj|", giving e.g.
                // "...|0|,|NameA|2|3.5|,|NameB|1|10|"; only ypmc has delimiters stripped.
                sbRun.AppendFormat(",|{0}|{1}|{2}|", GetStrigFormat(drRow["ypmc"]), drRow["xy_zjl"], drRow["xy_sj"]);
            }
        }



        /// <summary>
        /// 取得患者状态
        /// </summary>
        /// <param name="oRydm">状态</param>
        /// <returns></returns>
        public static string GetDmRy(Object oRydm)
        {
            string strRun = "9";
            // Surrounding spaces are ignored; any text other than the four listed states,
            // including empty, yields "9".
            switch (oRydm.ToString().Trim())
            {
                case "危":
                    strRun = "1";
                    break;
                case "急":
                    strRun = "2";
                    break;
                case "一般":
                    strRun = "3";
                    break;
                case "重":
                    strRun = "8";
                    break;
            }
            return strRun;
        }


        /// <summary>
        /// 取得出院状态
        /// </summary>
        /// <param name="oCydm">出院状态</param>
        /// <returns></returns>
        public static string GetDmCy(Object oCydm)
        {
            string strRun = "9";
            // Surrounding spaces are ignored; any text other than the four listed outcomes,
            // including empty, yields "9".
            switch (oCydm.ToString().Trim())
            {
                case "治愈":
                    strRun = "1";
                    break;
                case "好转":
                    strRun = "2";
                    break;
                case "未愈":
                    strRun = "3";
                    break;
                case "死亡":
                    strRun = "4";
                    break;
            }
            return strRun;
        }


        /// <summary>
        /// 取得其他设置!
        /// </summary>
        /// <param name="strLb">类别</param>
        /// <param name="strValue">传入的值</param>
        /// <returns></returns>
        public static string GetDmQt(string strLb, string strValue)
        {
            string strRun = "1";
            // Only the exact text "否" changes the default "1": it gives "0" for the
            // household-account category and "2" for every other category. No trimming is done, so
            // "否 " stays "1".
            if (strValue == "否")
            {
                if (strLb == "是否使用家庭账户")
                {
                    strRun = "0";
                }
                else
                {
                    strRun = "2";
                }
            }
            return strRun;
        }


        /// <summary>
        /// 预算补偿失败原因!
        /// </summary>
        /// <param name="oCydm"></param>
        /// <returns></returns>
        public static string GetDmYwcs(Object oCydm)
        {
            string strRun = "";
            // Unlisted codes give an empty string; "0" and "99" share one message.
            switch (oCydm.ToString().Trim())
            {
                case "10":
                    strRun = "可补偿费用不足起付线，不能补偿！";
                    break;
                case "11":
                    strRun = "该人员补偿已达封顶线，无法进行补偿！";
                    break;
                case "12":
                    strRun = "该人员在规定日期内已进行定额补偿，无法进行补偿！";
                    break;
                case "13":
                    strRun = "该人员性别不符合定额补偿病种要求，无法进行补偿！";
                    break;
                case "14":
                    strRun = "就诊医疗机构不符，无法进行补偿！";
                    break;
                case "15":
                    strRun = "该人员参合日期在住院日期之后，无法进行补偿！";
                    break;
                case "16":
                    strRun = "该新生儿住院日期在允许报销日期之外，无法进行补偿！";
                    break;
                case "17":
                    strRun = "该人员参合日期在住院日期之后，无法进行补偿！";
                    break;
                case "18":
                    strRun = "该人员该住院日期已有住院记录，请确认住院日期是否重叠！";
                    break;
                case "99":
                    strRun = "未知错误！";
                    break;
                case "0":
                    strRun = "未知错误！";
                    break;
            }
            return strRun;
        }



        /// <summary>
        /// 取得住院结算表!
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataTable GetZyjs(string strWhere)
        {
            // The field list is upper-cased first so the B.* patterns match. These columns are
            // then taken from zy_fzxxb or tb_blfzxx1 instead of JX_NHMAIN, so they carry values
            // even for admissions without a registration row.
            string strFiels = MySql.GetFiels(new string[] { "JX_NHMAIN,B", "JX_ZYJS,D", "zy_fzxxb,a", "tb_blfzxx1,c" }).ToUpper()
                .Replace("B.RYRQ", "C.xx_ryrq AS RYRQ")
                .Replace("B.JZYS", "a.zzys AS JZYS")
                .Replace("B.GRBH", "c.jzkh as GRBH")
                .Replace("B.ZYH", "A.zy_zyh AS ZYH")
                .Replace("B.CYRQ", "C.xx_cyrq AS CYRQ")
                .Replace("B.JBDM", "c.xx_ryzd AS JBDM");

            string strSql = string.Format("SELECT a.id,{0}", strFiels);
            // zy_fzxxb drives the query, and the other three tables are left-joined on the
            // admission number, so unregistered or unsettled admissions still appear with empty
            // columns.
            strSql += " FROM ((zy_fzxxb a left join JX_NHMAIN b  on a.zy_zyh=b.ZYH) left join tb_blfzxx1 c on a.zy_zyh=c.xx_zyh) LEFT JOIN JX_ZYJS D ON a.zy_zyh=D.ZYH ";
            // Only the admissions that match the caller's condition are listed, newest ID first.
            strSql += " where " + strWhere + " order by a.ID DESC";
            // strWhere is inserted as given, so callers must escape it; the whole statement, its
            // literals included, is upper-cased before it runs.
            return RunSqlCommon.GetDataTableSql(strSql.ToUpper(), null, "");

        }
    }


}
