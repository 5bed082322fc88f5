namespace ZendaDex.Logic
{
    /// <summary>
    /// Business logic for family archive entries; data access is obtained from the factory as an
    /// interface.
    /// </summary>
    public class ArchiveService
    {
        private readonly App.Idal.IJtdabRepository dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtdab();
    }
}
