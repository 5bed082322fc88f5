/*
 * Forwards calls to the repository from CreateSqmbsfXnxg; RecordDetailForm lists one person's
 * visits by sq_sfdm, adds or updates the clicked one, then lists again.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class RecordDetailService
    {
        private readonly App.Idal.IXnxgStore Idal_SqmbsfXnxg = ZendaDex.DALFactory.DatabaseType.CreateSqmbsfXnxg();

        public DataTable GetTable(string strWhere) { return Idal_SqmbsfXnxg.GetTable(strWhere); }

        public int Add(App.Model.StrokeFollowUpForm model) { return Idal_SqmbsfXnxg.Add(model); }
        public int Update(App.Model.StrokeFollowUpForm model) { return Idal_SqmbsfXnxg.Update(model); }
    }
}
