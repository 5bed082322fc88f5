/*
 * Forwards BirthRegistrationForm add, update, delete and query calls to the repository, returning
 * whatever it returns.
 */
using valvalio.MyClass;
using App.Model;
using App.Idal;
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class SearchService
    {
        /// <summary>
        /// Each SearchService gets its own repository from the DatabaseType factory when it is
        /// created.
        /// </summary>
        private readonly IFncsyxzmRepository dal = DatabaseType.CreateSqFncsyxzm();

        public int Add(App.Model.BirthRegistrationForm model) { return dal.Add(model); }
        public int Update(App.Model.BirthRegistrationForm model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
