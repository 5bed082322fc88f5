namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    /// <summary>
    /// Business layer for this condition. The repository comes from the factory so the database
    /// type is decided in one place.
    /// </summary>
    public class XnxgService
    {
        private readonly IMbxnxgRepository dal = DatabaseType.CreateSqMbxnxg();
    }
}
