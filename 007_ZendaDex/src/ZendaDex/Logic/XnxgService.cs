/*
 * Delegates add, update, delete-by-id and where-string table queries to a repository created by
 * the DAL factory, returning its results as-is.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    public class XnxgService
    {
        private readonly IMbxnxgRepository dal = DatabaseType.CreateSqMbxnxg();

        public int Add(App.Model.DiseaseFollowUpForm model) { return dal.Add(model); }
        public int Update(App.Model.DiseaseFollowUpForm model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
