/*
 * Pass-through layer for the HealthActivity records used by ReviewListForm and ReviewEditForm.
 * Each call goes to the IJkjyRepository created once per instance and returns its result
 * unchanged.
 */
using App.Idal;

namespace ZendaDex.Logic
{
    public class ReviewLogic
    {
        private readonly IJkjyRepository dal = DALFactory.DatabaseType.CreateSqJkjy();

        public int Add(App.Model.HealthActivity model) { return dal.Add(model); }
        public int Update(App.Model.HealthActivity model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
