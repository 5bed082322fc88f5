using System.Data.OleDb;
using System.Windows.Forms;

namespace TorbeTro.MyDataConnection
{
    public abstract partial class DbHelperOleDb
    {
        public static string _constring;
        private static OleDbTransaction _dbTrans;

        /// <summary>
        /// The static constructor runs InitStatic once, before the first use of any static member
        /// of this class.
        /// </summary>
        static DbHelperOleDb()
        {
            InitStatic();
        }
    }
}
