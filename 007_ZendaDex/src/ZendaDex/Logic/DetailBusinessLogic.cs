using App.Idal;

namespace ZendaDex.Logic
{
    public class DetailBusinessLogic
    {
        /// <summary>
        /// The repository comes from the factory once per business object and is readonly, so the
        /// database type cannot change over the object's life.
        /// </summary>
        readonly IMbmxzqgRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqMbmxzqg();
    }
}
