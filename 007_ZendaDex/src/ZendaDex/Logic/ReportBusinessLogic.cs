/*
 * Forwards DiabetesFollowUpForm queries, adds and updates to the factory-made store unchanged.
 */
using System.Data;
using App.Idal;

namespace ZendaDex.Logic
{
    public class ReportBusinessLogic
    {
        /// <summary>
        /// Obtained once for each instance.
        /// </summary>
        readonly ITnbStore _dal = ZendaDex.DALFactory.DatabaseType.CreateSqmbsfTnb();

        public DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }

        public int Add(App.Model.DiabetesFollowUpForm model) { return _dal.Add(model); }
        public int Update(App.Model.DiabetesFollowUpForm model) { return _dal.Update(model); }
    }
}
