using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace valvalio.MyClass
{
    public class MyFunction
    {   
        /// <summary>
        /// This static field is created once, when the class is first used.
        /// </summary>
        private static readonly MyCommon mycommon = new MyCommon();      
        /// <summary>
        /// Callers in this assembly go through this single exit method.
        /// </summary>
        public static void SysExit() {
            TorbeTro.SelteVia.ZnGeneral.SysExit();
        }

        /// <summary>The database server's clock.</summary>
        public static System.DateTime GetServerTime()
        {
            System.Data.DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select getdate()");
            return dt == null || dt.Rows.Count == 0 ? System.DateTime.Now : ZnGeneral.GetValueDateTime(dt.Rows[0][0]);
        }

        public static string GetServerDate()
        {
            return GetServerTime().ToString(GetDateFormat(10));
        }

        /// <summary>Date format of the given length: 10 yyyy-MM-dd, 19 yyyy-MM-dd HH:mm:ss, 8 yyyyMMdd.</summary>
        public static string GetDateFormat(int iLen)
        {
            return iLen == 8 ? "yyyyMMdd" : "yyyy-MM-dd HH:mm:ss".Substring(0, System.Math.Min(iLen, 19));
        }

        public static string DatetimeToStr(object obj, int iLen)
        {
            return ZnGeneral.GetDateTimeToString(obj, iLen);
        }

        /// <summary>The database's substring function name.</summary>
        public static string SqlSubstring()
        {
            return ZnGeneral.DataType() == "Access" ? "mid" : "substring";
        }

        /// <summary>True when the text holds characters that break SQL text (quote, semicolon, comment).</summary>
        public static bool IsSqlName(string str)
        {
            return str.IndexOf('\'') >= 0 || str.IndexOf(';') >= 0 || str.Contains("--") || str.IndexOf('"') >= 0;
        }

        /// <summary>Reads the XML resource strName of the assembly at strDll into a table (its first table).</summary>
        public static System.Data.DataTable GetDllXmlToDataTable(string strDll, string strName)
        {
            using (var stream = System.Reflection.Assembly.LoadFrom(strDll).GetManifestResourceStream(strName))
            {
                var ds = new System.Data.DataSet();
                ds.ReadXml(stream);
                return ds.Tables.Count > 0 ? ds.Tables[0] : new System.Data.DataTable();
            }
        }

        /// <summary>医保直报 right: the system administrator, or an operator holding it.</summary>
        public static bool IsYbPermissions()
        {
            return ZnPublicClass.StrUsLx == "系统管理员" || System.Array.IndexOf(ZnPublicClass.StrMenuQx, "医保直报") >= 0;
        }

        public static void RunFile(string strFile)
        {
            ZnGeneral.RunFile(strFile);
        }
    }
}
