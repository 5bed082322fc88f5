/*
 * Passes HealthExamForm records between the forms and the repository: each method forwards its
 * arguments to dal and returns its result unchanged.
 */
using valvalio.MyClass;
using App.Model;
using App.Idal;
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class ChargeService
    {
        /// <summary>
        /// Created through the DatabaseType factory once for each service instance.
        /// </summary>
        private readonly IFnchfsRepository dal = DatabaseType.CreateSqFnchfs();

        public int Add(App.Model.HealthExamForm model) { return dal.Add(model); }
        public int Update(App.Model.HealthExamForm model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
