namespace TorbeTro.MyDataConnection
{
    using System.Data;
    using System.Security.Cryptography;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;

    public partial class MySql
    {
        /// <summary>
        /// A shortcut overload that resets the columns and passes no extra argument.
        /// </summary>
        public static void StringToDataTable(object source, ref DataTable table)
        {
            StringToDataTable(source, ref table, true, null);
        }

        /// <summary>
        /// Lets the caller keep the existing columns by passing false.
        /// </summary>
        public static void StringToDataTable(object source, ref DataTable table, bool resetColumns)
        {
            StringToDataTable(source, ref table, resetColumns, null);
        }

        /// <summary>
        /// Defaults the third argument to true.
        /// </summary>
        public static void DtCopyDt(DataTable source, ref DataTable target)
        {
            DtCopyDt(source, ref target, true);
        }

        /// <summary>
        /// This runs once, before any static MySql method.
        /// </summary>
        static MySql()
        {
            obvozo.Startup();
        }
    }
}
