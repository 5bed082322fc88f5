namespace ZendaDex.Logic
{
    public class InspectionService
    {
        /// <summary>
        /// Obtained from the factory whenever a service is constructed; never reassigned
        /// afterwards.
        /// </summary>
        private readonly App.Idal.IJtgrfzzbRepository Idal_SqJtgrfzzb = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrfzzb();
    }
}
