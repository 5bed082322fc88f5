/*
 * Forwards add, update, delete-by-id and where-string queries to a factory-made repository,
 * returning each result unchanged.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    public class GxbService
    {
        private readonly IMbgxbRepository dal = DatabaseType.CreateSqMbgxb();

        public int Add(App.Model.DiseaseSurvey model) { return dal.Add(model); }
        public int Update(App.Model.DiseaseSurvey model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
