namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    /// <summary>
    /// Business layer for this condition. The repository is obtained through the factory, not built
    /// directly.
    /// </summary>
    public class ZlService
    {
        private readonly IMbzlRepository dal = DatabaseType.CreateSqMbzl();
    }
}
