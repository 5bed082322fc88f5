/*
 * Passes ApplicationTemplate adds, updates, deletes and queries straight through to the store,
 * returning its results unchanged.
 */
using System.Data;
using App.Idal;

namespace ZendaDex.Logic
{
    public class RecordBusinessLogic
    {
        /// <summary>
        /// Created by the factory when this object is built.
        /// </summary>
        readonly IMbzacjRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqMbzacj();

        public int Add(App.Model.ApplicationTemplate model) { return _dal.Add(model); }
        public int Update(App.Model.ApplicationTemplate model) { return _dal.Update(model); }
        public int Delete(int id) { return _dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }
    }
}
