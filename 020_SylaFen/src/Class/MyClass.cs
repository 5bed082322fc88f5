/*
 * Static helpers for WinForms screens and SQL text. They check required text boxes, read code
 * lookups from GZ_NHDICT into strings or combo boxes, and update insurance carry-over amounts.
 * They also build WHERE fragments for prescription detail rows and prepare values before they are
 * formatted into SQL strings. Every statement here is built by string formatting, so each text
 * value passes through SqlText and each id through SqlNumber first.
 */
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;
using System.Collections;
using System;
using System.Data;
using System.Globalization;

namespace SylaFen.Class
{
    public class MyClass
    {
        /// <summary>
        /// Keys are controls and values are their display labels, and keys that are not a TextBox
        /// are skipped. The loop stops at the first box that is empty or only whitespace, shows its
        /// label in a message and focuses it. Hashtable enumeration order is not insertion order,
        /// so which of several empty boxes gets reported is not fixed.
        /// </summary>
        public static bool TextEmpty(Hashtable hs)
        {
            bool b = true;
            foreach (DictionaryEntry de in hs)
            {
                TextBox tb = de.Key as TextBox;
                if (tb != null)
                {
                    string s = tb.Text.Trim();
                    if (string.IsNullOrEmpty(s))
                    {
                        ZnGeneral.JbMess(string.Format("{0}不能为空！", de.Value));
                        tb.Focus();
                        b = false;
                        break;
                    }
                }
            }
            return b;
        }

        public static string GetGz_nhdiict(string strLb, object strHisMc)
        {
            string strBm = "";
            string strHis = strHisMc.ToString().Trim();
            // A blank name returns an empty string without querying the table.
            if (!string.IsNullOrEmpty(strHis))
            {
                DataTable dt = MySql.GetDataTable("BM", "GZ_NHDICT", string.Format("LB='{0}' and HISMC='{1}'", SqlText(strLb), SqlText(strHis)));
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first matching row is used; with no match the caller gets an empty
                    // string after the message.
                    strBm = dt.Rows[0]["BM"].ToString();
                }
                else
                {
                    ZnGeneral.JbMess(string.Format("LB:{0} HISMC:{1} 不存在！请在GZ_NHDIICT表HISMC字段中添加此名称！", strLb, strHis));
                }
            }
            return strBm;
        }

        public static void SetCombox(string strLb,ComboBox cb)
        {
            DataTable dt = MySql.GetDataTable("*", "GZ_NHDICT", string.Format("LB='{0}'", SqlText(strLb)), "ID");
            cb.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Spaces inside both parts are removed so the one space added between them is the
                // only separator, e.g. BM "0 1" and HISMC "A B" become "01 AB".
                cb.Items.Add(dt.Rows[i]["BM"].ToString().Replace(" ", "") + " " + dt.Rows[i]["HISMC"].ToString().Replace(" ", ""));
            }
            // Shows the first entry when the category has any entries.
            if (cb.Items.Count > 0)
            {
                cb.Text = cb.GetItemText(cb.Items[0]);
            }
        }

        /// <summary>
        /// 更新处方总费用表的医保结转金额
        /// </summary>
        public static void UpZy_fzxxb(string strZyh, decimal dYbjz)
        {
            RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set fhbzje={1},cf_ybjz={1} where zy_zyh='{0}'", SqlText(strZyh), dYbjz));
        }

        /// <summary>
        /// 更新处方明细表的医保结转金额
        /// </summary>
        public static void Upcf_cfmxbx(string strZyh, decimal dYbjz)
        {
            // The parameter holds a row id here and must parse as an integer. The personal share
            // becomes cf_bdys minus the carried amount, e.g. cf_bdys 100 and amount 30 give
            // cf_grjf 70.
            RunSqlCommon.RunMysql(string.Format("update cf_cfmxbx set cf_ybjz={1},cf_grjf=cf_bdys-{1} where id={0}", SqlNumber(strZyh), dYbjz));
        }

        //获取本次处方明细的查询条件
        public static string GetScWhere(string strZy_fzxxbId)
        {
                // Selects detail rows linked by glid whose cke572 is empty or null and whose xy_se
                // is not zero.
                return string.Format("glid={0} and (cke572='' or cke572 is null) and xy_se<>0 ", SqlNumber(strZy_fzxxbId));
        }

        //获取本次没有上传过的处方明细的查询条件
        public static string GetNotScWhere(string strZy_fzxxbId)
        {
                return GetScWhere(strZy_fzxxbId) + " and (ISSC=0 or ISSC is null)";
        }

        internal static string SqlText(string strValue)
        {
            // Doubles each single quote so the value stays inside a quoted literal, e.g. a'b
            // becomes a''b; null stays null.
            return strValue == null ? null : strValue.Replace("'", "''");
        }

        private static string SqlNumber(string strValue)
        {
            // Throws FormatException for non-integer text and OverflowException beyond the long
            // range; otherwise returns canonical digits, e.g. " 0042 " gives "42".
            return long.Parse(strValue.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public static string _strCzy = "system";
        /// <summary>
        /// 医院编码
        /// </summary>
        public static string _strBM = "01";
    }
}
