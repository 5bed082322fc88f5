/*
 * Thin pass-through from the forms to the DiseaseTreatmentPlan store; each method returns the
 * store's own result.
 */
using System.Data;
using App.Idal;

namespace ZendaDex.Logic
{
    public class DetailBusinessLogic
    {
        /// <summary>
        /// The store comes from the factory once, when this object is built.
        /// </summary>
        readonly IMbmxzqgRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqMbmxzqg();

        public int Add(App.Model.DiseaseTreatmentPlan model) { return _dal.Add(model); }
        public int Update(App.Model.DiseaseTreatmentPlan model) { return _dal.Update(model); }
        public int Delete(int id) { return _dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }
    }
}
