/*
 * Pass-through from FnpcpzEditForm to the repository that DALFactory creates. Each call forwards
 * its argument and returns the repository's result unchanged.
 */
using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// ConfigService
    /// </summary>
    public class ConfigService
    {
        private readonly App.Idal.IFnpcpzRepository dal = DALFactory.DatabaseType.CreateSqFnpcpz();

        public int Add(App.Model.EvaluationRecord model) { return dal.Add(model); }
        public int Update(App.Model.EvaluationRecord model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        /// <summary>
        /// strWhere is passed on untouched, so callers build the whole condition.
        /// </summary>
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
