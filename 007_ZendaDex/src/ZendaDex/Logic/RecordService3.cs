/*
 * Forwards list, add and update calls to the repository from CreateSqmbsfGxb; RecordManageForm
 * sets jbmc on the model before saving and lists again afterwards.
 */
using System.Data;
namespace ZendaDex.Logic
{
    public class RecordService3
    {
        private readonly App.Idal.IMbsfGxbRepository Idal_SqmbsfGxb = ZendaDex.DALFactory.DatabaseType.CreateSqmbsfGxb();

        public DataTable GetTable(string strWhere) { return Idal_SqmbsfGxb.GetTable(strWhere); }

        public int Add(App.Model.FollowUpRecord model) { return Idal_SqmbsfGxb.Add(model); }
        public int Update(App.Model.FollowUpRecord model) { return Idal_SqmbsfGxb.Update(model); }
    }
}
