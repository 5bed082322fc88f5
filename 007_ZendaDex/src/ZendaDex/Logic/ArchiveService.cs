/*
 * Passes family-archive adds, updates and filtered reads straight to a repository the factory
 * creates for each instance; the family edit form loads and saves through it.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class ArchiveService
    {
        private readonly App.Idal.IJtdabRepository dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtdab();

        public int Add(App.Model.FamilyArchive model) { return dal.Add(model); }
        public int Update(App.Model.FamilyArchive model) { return dal.Update(model); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
