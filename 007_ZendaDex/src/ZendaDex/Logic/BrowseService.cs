/*
 * Passes medication-record calls straight to a repository made by DatabaseType;
 * InspectionBrowseForm lists one person's rows through GetTable and removes the selected row by
 * its id.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class BrowseService
    {
        private readonly App.Idal.IJtgrdyybRepository Idal_SqRygj = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrdyyb();

        public int Add(App.Model.MedicationRecord model) { return Idal_SqRygj.Add(model); }
        public int Update(App.Model.MedicationRecord model) { return Idal_SqRygj.Update(model); }
        public int Delete(int id) { return Idal_SqRygj.Delete(id); }
        public DataTable GetTable(string strWhere) { return Idal_SqRygj.GetTable(strWhere); }
    }
}
