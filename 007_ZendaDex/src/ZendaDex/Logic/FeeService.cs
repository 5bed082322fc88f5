/*
 * Pass-through from FnfcfzEditForm to the repository that DALFactory creates. Each call forwards
 * its argument and returns the repository's result unchanged.
 */
using App.Idal;
using System.Windows.Forms;

namespace ZendaDex.Logic
{
    /// <summary>
    /// FeeService
    /// </summary>
    public class FeeService
    {
        private readonly App.Idal.IFnfcfzRepository dal = DALFactory.DatabaseType.CreateSqFnfcfz();

        public int Add(App.Model.MaternalRiskAssessment model) { return dal.Add(model); }
        public int Update(App.Model.MaternalRiskAssessment model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        /// <summary>
        /// strWhere is passed on untouched, so callers build the whole condition.
        /// </summary>
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
