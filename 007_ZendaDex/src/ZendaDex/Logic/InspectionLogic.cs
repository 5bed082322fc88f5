/*
 * Pass-through layer for health prescriptions. Each method forwards its arguments to the
 * IJkcfRepository created once per instance by DALFactory.DatabaseType and returns that result
 * unchanged. strWhere is a raw condition string built by callers such as InspectionListForm.
 */
using App.Idal;

namespace ZendaDex.Logic
{
    public class InspectionLogic
    {
        private readonly IJkcfRepository dal = DALFactory.DatabaseType.CreateSqJkcf();

        public int Add(App.Model.PrescriptionRecord model) { return dal.Add(model); }
        public int Update(App.Model.PrescriptionRecord model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
        public System.Data.DataTable GetFiels(string sFiels, string strWhere) { return dal.GetFiels(sFiels, strWhere); }
    }
}
