using System.Data;
using valvalio.MyClass;
using Configuration.Models;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmQuery
{
    public partial class CfglQueryCls
    {
        /// <summary>
        /// Loaded once per instance from Cf_DictFym; every form that creates a CfglQueryCls runs
        /// this query again.
        /// </summary>
        private readonly DataTable fymTable;
        private readonly MyCommon myCommon = new MyCommon();
        private const int FymWith = 75;
        private readonly Cfgl cfgl = new Cfgl();

        public CfglQueryCls()
        {
            // Runs in the constructor, so creating the object hits the database, and a failing
            // query throws out of construction.
            fymTable = RunSqlCommon.GetDataTableSql("select * from Cf_DictFym");
        }
    }
}
