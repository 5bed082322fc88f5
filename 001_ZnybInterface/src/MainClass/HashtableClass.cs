/*
 * Maps Chinese category labels to short numeric code strings for five separate lookups. Each
 * private static Hashtable is built the first time its property is read. Each GetValue method
 * passes its table and a fallback code to GetHsValue, which returns the trimmed code for a known
 * label and the fallback otherwise. Assigning a property replaces that table for all later
 * lookups.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;
namespace ZnybInterface.MainClass
{
    //hasht参数值
    public class HashtableClass
    {
        /// <summary>
        /// Holds the table built on first read or the one last assigned through the property.
        /// </summary>
        private static Hashtable hsYwlx;
        private static Hashtable hsLclj;
        private static Hashtable hsBazl;
        private static Hashtable hsRyzt;
        private static Hashtable hsKs;

        //用于设置地市转换参数
        public static Hashtable _hsYwlx
        {
            get
            {
                // The table is built only while the field is null, so a table assigned through the
                // setter is kept, and assigning null makes the next read rebuild the built-in
                // entries.
                if (hsYwlx == null)
                {
                    hsYwlx = new Hashtable {
                     {"西药","1"}
                    ,{"中成药","2"}
                    ,{"中草药","3"}
                    ,{"其他","9"}
                    };
                }
                return hsYwlx;
            }
            set
            {
                hsYwlx = value;
            }
        }
        public static Hashtable _hsLclj
        {
            get
            {
                if (hsLclj == null)
                {
                    hsLclj = new Hashtable {
                         {"中医","1"}
                        ,{"西医","2"}
                        ,{"否","3"}
                    };
                }
                return hsLclj;
            }
            set
            {
                hsLclj = value;
            }
        }
        public static Hashtable _hsBazl
        {
            get
            {
                if (hsBazl == null)
                {
                    hsBazl = new Hashtable {
                        {"甲","1"}
                        ,{"乙","2"}
                        ,{"丙","3"}
                    };
                }
                return hsBazl;
            }
            set
            {
                hsBazl = value;
            }
        }
        public static Hashtable _hsRyzt
        {
            get
            {
                if (hsRyzt == null)
                {
                    hsRyzt = new Hashtable {
                        {"危","1"}
                        ,{"急","2"}
                        ,{"一般","3"}
                        ,{"其他","9"}
                    };
                }
                return hsRyzt;
            }
            set
            {
                hsRyzt = value;
            }
        }
        public static Hashtable _hsKs
        {
            get
            {
                if (hsKs == null)
                {
                    // Keys are department labels and values are two-digit strings; the codes skip
                    // numbers, e.g. "22" is followed by "24" and then "30".
                    hsKs = new Hashtable {
 {"预防保健科", "01" }
,{"全科医疗科", "02" }
,{"内科", "03" }
,{"外科", "04" }
,{"妇产科", "05" }
,{"妇女保健科", "06" }
,{"儿科", "07" }
,{"小儿外科", "08" }
,{"儿童保健科", "09" }
,{"眼科", "10" }
,{"耳鼻咽喉科", "11" }
,{"口腔科", "12" }
,{"皮肤科", "13" }
,{"医疗美容科", "14" }
,{"精神科", "15" }
,{"传染科", "16" }
,{"结核病科", "17" }
,{"地方病科", "18" }
,{"肿瘤科", "19" }
,{"急诊医学科", "20" }
,{"康复医学科", "21" }
,{"运动医学科", "22" }
,{"临终关怀科", "24" }
,{"麻醉科", "30" }
,{"病理科", "31" }
,{"医学影像科", "32" }
,{"中医科", "50" }
,{"民族医学科", "51" }
,{"中西医结合科", "52" }
,{"重症监护室(科)", "61" }
,{"其他业务科室", "69" }
                    };
                }
                return hsKs;
            }
            set
            {
                hsKs = value;
            }
        }
        /// <summary>
        /// 读取对应的组件方法
        /// </summary>
        /// <param name="strKey">键值</param>
        /// <returns></returns>
        private static string GetHsValue(Hashtable hs, object strKey,string strMrValue)
        {
            string strReturn = strMrValue;
            // The key is replaced by its trimmed string form, so " 内科 " still finds "内科", and a
            // non-string object whose ToString matches a label also matches; strKey must not be
            // null because ToString is called on it.
            strKey = strKey.ToString().Trim();
            if (hs.ContainsKey(strKey))
            {
                // The stored code is trimmed as well, so " 内科 " returns "03".
                strReturn = hs[strKey].ToString().Trim();
            }
            return strReturn;
        }
        public static string GetValueYwlx(object strKey)
        {
            // Unknown labels fall back to "9", the same code stored for "其他".
            return GetHsValue(_hsYwlx, strKey, "9");
        }
        public static string GetValueLclj(object strKey)
        {
            // The fallback "3" is also the code stored for "否".
            return GetHsValue(_hsLclj, strKey, "3");
        }
        public static string GetValueBazl(object strKey)
        {
            // An unmatched label gets "1", the code of "甲".
            return GetHsValue(_hsBazl, strKey, "1");
        }
        public static string GetValueRyzt(object strKey)
        {
            // An unmatched label gets "3", the code of "一般".
            return GetHsValue(_hsRyzt, strKey, "3");
        }
        public static string GetValueKs(object strKey)
        {
            // The fallback "02" is the code stored for "全科医疗科", so an unmatched department becomes
            // that code.
            return GetHsValue(_hsKs, strKey, "02");
        }
    }
}
