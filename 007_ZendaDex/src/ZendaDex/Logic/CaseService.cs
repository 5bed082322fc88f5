namespace ZendaDex.Logic
{
    /// <summary>
    /// Business logic for disease check records; its data access object comes from the factory, not
    /// direct construction.
    /// </summary>
    public class CaseService
    {
        private readonly App.Idal.IJsjbnjbRepository dal = ZendaDex.DALFactory.DatabaseType.CreateSqJsjbnjb();
    }
}
