/*
 * Passes archive reads and writes from the forms to a repository obtained from
 * DatabaseType.CreateSqJtgrb, returning each result unchanged.
 */
using System.Data;
using ZendaDex.DALFactory;
using App.Idal;
using App.Model;

namespace ZendaDex.Logic
{
    public class RecordManager
    {
        /// <summary>
        /// Each new RecordManager creates its own repository.
        /// </summary>
        private readonly IJtgrbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrb();

        public int Add(App.Model.PersonalArchive model) { return _dal.Add(model); }
        public int Update(App.Model.PersonalArchive model) { return _dal.Update(model); }
        public int Delete(int id) { return _dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }
    }
}
