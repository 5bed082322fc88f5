namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    /// <summary>
    /// Business layer for this condition. The repository comes from the factory so that the
    /// database type can be chosen in one place.
    /// </summary>
    public class TnbService
    {
        private readonly IMbtnbRepository dal = DatabaseType.CreateSqMbtnb();
    }
}
