/*
 * Hands disease-report adds, updates and filtered reads to a per-instance repository from the
 * factory; the check form calls Add when it got no row, otherwise Update.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class CaseService
    {
        private readonly App.Idal.IJsjbnjbRepository dal = ZendaDex.DALFactory.DatabaseType.CreateSqJsjbnjb();

        public int Add(App.Model.DiseaseReport model) { return dal.Add(model); }
        public int Update(App.Model.DiseaseReport model) { return dal.Update(model); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
