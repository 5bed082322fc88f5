/*
 * Lists, adds and updates records through the repository from CreateSqmbsfQt; OtherRecordForm
 * filters GetTable by sq_sfdm and lists again after each save.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class OtherRecordService
    {
        private readonly App.Idal.IQtStore Idal_SqmbsfQt = ZendaDex.DALFactory.DatabaseType.CreateSqmbsfQt();

        public DataTable GetTable(string strWhere) { return Idal_SqmbsfQt.GetTable(strWhere); }

        public int Add(App.Model.OtherRecordForm model) { return Idal_SqmbsfQt.Add(model); }
        public int Update(App.Model.OtherRecordForm model) { return Idal_SqmbsfQt.Update(model); }
    }
}
