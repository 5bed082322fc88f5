/*
 * A pass-through to the data layer for HealthAssessmentForm rows. The constructor takes one store
 * from DatabaseType, and filtered GetTable, Add and Update forward to it and return its results
 * unchanged; there is no delete.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    public class SqmbsfJsjb
    {
        /// <summary>
        /// Set once per instance; each new SqmbsfJsjb calls the factory again.
        /// </summary>
        private readonly IJsjbStore dal;

        public SqmbsfJsjb()
        {
            this.dal = DatabaseType.CreateSqmbsfJsjb();
        }

        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }

        public int Add(App.Model.HealthAssessmentForm model) { return dal.Add(model); }
        public int Update(App.Model.HealthAssessmentForm model) { return dal.Update(model); }
    }
}
