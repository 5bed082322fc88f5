/*
 * Forwards list queries, adds and updates of FollowUpVisitRecord models to the store the factory
 * returns.
 */
using System.Data;
using App.Idal;

namespace ZendaDex.Logic
{
    public class ListBusinessLogic
    {
        /// <summary>
        /// Obtained once for each instance.
        /// </summary>
        readonly IGxyStore _dal = ZendaDex.DALFactory.DatabaseType.CreateSqmbsfGxy();

        public DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }

        public int Add(App.Model.FollowUpVisitRecord model) { return _dal.Add(model); }
        public int Update(App.Model.FollowUpVisitRecord model) { return _dal.Update(model); }
    }
}
