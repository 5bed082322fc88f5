/*
 * Each method is a direct pass-through to a repository that DatabaseType.CreateSqCrbbgk supplies
 * once per instance, and returns that repository's result unchanged.
 */
using App.Model;
using ZendaDex.DALFactory;
using App.Idal;

namespace ZendaDex.Logic
{
public class ReportService
{
	private readonly ICrbbgkRepository dal = DatabaseType.CreateSqCrbbgk();

        public int Add(App.Model.DeathRegistrationReport model) { return dal.Add(model); }
        public int Update(App.Model.DeathRegistrationReport model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
}
}
