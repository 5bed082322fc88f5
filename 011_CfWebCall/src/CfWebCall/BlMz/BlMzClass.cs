using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace CfWebCall
{
    /// <summary>User of the template service (web log-in).</summary>
    public class ModelUSER
    {
    }

    public static class MyVariable
    {
        /// <summary>True when the table has rows; dtOut is that table.</summary>
        public static bool FunCheckDataTable(out DataTable dtOut, DataTable dtIn)
        {
            dtOut = dtIn;
            return dtIn != null && dtIn.Rows.Count > 0;
        }
    }

    public static class MessageBoxEx
    {
        public static void Show(string strMess)
        {
            ZnGeneral.JbMess(strMess);
        }
    }

    public static class XAutoClicking
    {
        /// <summary>After an operation: the node worked on is named in the label and the first page comes forward.</summary>
        public static void FunFormAuto(string strTag, TabControl tc, Label lb)
        {
            lb.Text = strTag;
            tc.SelectedIndex = 0;
        }
    }
}

namespace TorbeTro.MyClass
{
    public static class MyClass
    {
        /// <summary>The operator doing the work: name from the login, id (code) from sy_user.</summary>
        public static class MyGlobal
        {
            public static string WorkName
            {
                get { return ZnPublicClass.StrCzy; }
            }

            public static string WorkId
            {
                get
                {
                    DataTable dt = RunSqlCommon.GetDataTableSql("select yhdm from sy_user where yhxm=@n", new[] { new SqlParameter("@n", ZnPublicClass.StrCzy ?? "") });
                    return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
                }
            }
        }
    }
}
