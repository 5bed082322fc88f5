/*
 * Pass-through layer for the registrations listed by ReportListForm. Each method forwards to the
 * IWsjdxxdjRepository created once per instance via DALFactory.DatabaseType and returns its result
 * unchanged.
 */
using App.Idal;

namespace ZendaDex.Logic
{
	public class ReportLogic
	{
		private readonly IWsjdxxdjRepository dal = DALFactory.DatabaseType.CreateSqWsjdxxdj();

        public int Add(App.Model.InvestigationRecord model) { return dal.Add(model); }
        public int Update(App.Model.InvestigationRecord model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
	}
}
