/*
 * Pass-through layer for the HomeVisitSummary records used by FrmSqRtsfjl3Brow and
 * FrmSqRtsfjl3Edit. Each call goes to the IRtsfjl3Repository created once per instance and returns
 * its result unchanged.
 */
using App.Idal;

namespace ZendaDex.Logic
{
    public class RouteLogic
    {
        private readonly IRtsfjl3Repository dal = DALFactory.DatabaseType.CreateSqRtsfjl3();

        public int Add(App.Model.HomeVisitSummary model) { return dal.Add(model); }
        public int Update(App.Model.HomeVisitSummary model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
