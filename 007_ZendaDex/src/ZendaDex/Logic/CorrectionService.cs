namespace ZendaDex.Logic
{
    public class CorrectionService
    {
        /// <summary>
        /// Obtained from the factory whenever a service is constructed; never reassigned
        /// afterwards.
        /// </summary>
        private readonly App.Idal.IJtgrgjzbRepository Idal_SqJtgrgjzb = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrgjzb();
    }
}
