namespace ZenriRix.Cls {
    using System.Data;

    public partial class YzjzClass {
        /// <summary>Fee packages (费用套餐) start empty; the readonly statics keep their defaults.</summary>
        private static void InitializeStatics() {
            _dtFytc = new DataTable("Fytc");
        }
    }
}
