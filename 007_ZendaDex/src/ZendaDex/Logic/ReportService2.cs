/*
 * Passes calls through to the repository from CreateSqJtgrghzb and returns its results unchanged.
 * FrmHhzEdit adds a record when it was opened without a row and otherwise updates it.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class ReportService2
    {
        private readonly App.Idal.IJtgrghzbRepository Idal_SqJtgrghzb = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrghzb();

        public int Add(App.Model.HealthCheckRecord model) { return Idal_SqJtgrghzb.Add(model); }
        public int Update(App.Model.HealthCheckRecord model) { return Idal_SqJtgrghzb.Update(model); }
        public int Delete(int id) { return Idal_SqJtgrghzb.Delete(id); }
        public DataTable GetTable(string strWhere) { return Idal_SqJtgrghzb.GetTable(strWhere); }
    }
}
