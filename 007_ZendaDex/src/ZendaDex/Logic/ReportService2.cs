namespace ZendaDex.Logic
{
    public class ReportService2
    {
        /// <summary>
        /// Obtained from the factory whenever a service is constructed; never reassigned
        /// afterwards.
        /// </summary>
        private readonly App.Idal.IJtgrghzbRepository Idal_SqJtgrghzb = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrghzb();
    }
}
