/*
 * Hands hospital records to the repository from CreateSqJtgrfzzb without change; FrmIzzEdit saves
 * through Add for a new record and through Update when it was given a row.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class InspectionService
    {
        private readonly App.Idal.IJtgrfzzbRepository Idal_SqJtgrfzzb = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrfzzb();

        public int Add(App.Model.HospitalRecord model) { return Idal_SqJtgrfzzb.Add(model); }
        public int Update(App.Model.HospitalRecord model) { return Idal_SqJtgrfzzb.Update(model); }
        public int Delete(int id) { return Idal_SqJtgrfzzb.Delete(id); }
        public DataTable GetTable(string strWhere) { return Idal_SqJtgrfzzb.GetTable(strWhere); }
    }
}
