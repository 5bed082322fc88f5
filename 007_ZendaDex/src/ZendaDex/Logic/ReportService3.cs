namespace ZendaDex.Logic
{
    /// <summary>
    /// 业务逻辑类 ReportService3 的摘要说明。
    /// </summary>
    public class ReportService3
    {
        /// <summary>
        /// The data-access implementation comes from the factory, so the database type is fixed
        /// when this service is created.
        /// </summary>
        private readonly App.Idal.IWsjdxxbgRepository _dal = DALFactory.DatabaseType.CreateSqWsjdxxbg();
        public ReportService3()
        { }
    }
}
