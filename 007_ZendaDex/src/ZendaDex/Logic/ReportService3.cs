/*
 * Sends add, update, delete and filtered table reads for InfoChangeRecord straight to the
 * repository from DatabaseType.
 */
namespace ZendaDex.Logic
{
    /// <summary>
    /// 业务逻辑类 ReportService3 的摘要说明。
    /// </summary>
    public class ReportService3
    {
        /// <summary>
        /// This is built when the service is constructed, so each service instance holds its own
        /// repository.
        /// </summary>
        private readonly App.Idal.IWsjdxxbgRepository _dal = DALFactory.DatabaseType.CreateSqWsjdxxbg();

        public int Add(App.Model.InfoChangeRecord model) { return _dal.Add(model); }
        public int Update(App.Model.InfoChangeRecord model) { return _dal.Update(model); }
        public int Delete(int id) { return _dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }
        public ReportService3()
        { }
    }
}
