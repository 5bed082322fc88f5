/*
 * Passes add, update, delete-by-id and where-string queries straight to a repository from the DAL
 * factory and returns its results.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    public class TnbService
    {
        private readonly IMbtnbRepository dal = DatabaseType.CreateSqMbtnb();

        public int Add(App.Model.TreatmentNotice model) { return dal.Add(model); }
        public int Update(App.Model.TreatmentNotice model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
