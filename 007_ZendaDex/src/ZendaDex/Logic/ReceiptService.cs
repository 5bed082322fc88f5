/*
 * Pass-through layer for PregnancyCheckupForm2 records: add, update, delete and query each call
 * the repository and return its result unchanged.
 */
using valvalio.MyClass;
using App.Model;
using App.Idal;
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class ReceiptService
    {
        /// <summary>
        /// The repository is built once for each service instance by the DatabaseType factory.
        /// </summary>
        private readonly IFncqsf2Repository dal = DatabaseType.CreateSqFncqsf2();

        public int Add(App.Model.PregnancyCheckupForm2 model) { return dal.Add(model); }
        public int Update(App.Model.PregnancyCheckupForm2 model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
