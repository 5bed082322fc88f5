using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace TorbeTro.MyDataConnection
{
    public abstract partial class DbHelperMsSql
    {
        private static string _constring;

        /// <summary>
        /// InitStatic runs once per application domain, before _constring is first read.
        /// </summary>
        static DbHelperMsSql()
        {
            InitStatic();
        }
    }
}
