namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    /// <summary>
    /// Business layer for this condition. The repository is created once per service through the
    /// factory.
    /// </summary>
    public class GxbService
    {
        private readonly IMbgxbRepository dal = DatabaseType.CreateSqMbgxb();
    }
}
