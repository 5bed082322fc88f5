/*
 * Declares YzjzClass's per-instance order table and its static shared tables and settings; the
 * static constructor calls InitializeStatics once, before the type is first used.
 */
namespace ZenriRix.Cls {
    using System.Data;
    using Configuration.Models;
    using MyCommon = valvalio.MyClass.MyCommon;

    public partial class YzjzClass {
        private static readonly MyCommon _mycommon;
        private DataTable _dtOrders;
        private static DataTable _dtFytc;
        private static readonly Cfgl _cfgl;
        private static readonly string _strZnYb;
        private readonly YbZyClass _ybZyClass = new YbZyClass();

        static YzjzClass() {
            InitializeStatics();
        }
    }
}
