/*
 * Hands add, update, delete-by-id and where-string table queries to a repository created by the
 * DAL factory, passing its results back unchanged.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    public class ZlService
    {
        private readonly IMbzlRepository dal = DatabaseType.CreateSqMbzl();

        public int Add(App.Model.ApplicationTemplateList model) { return dal.Add(model); }
        public int Update(App.Model.ApplicationTemplateList model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
