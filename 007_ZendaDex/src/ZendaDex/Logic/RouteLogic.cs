using App.Idal;

namespace ZendaDex.Logic
{
    public class RouteLogic
    {
        /// <summary>
        /// The factory picks the repository once per instance, when the object is constructed.
        /// </summary>
        private readonly IRtsfjl3Repository dal = DALFactory.DatabaseType.CreateSqRtsfjl3();
    }
}
