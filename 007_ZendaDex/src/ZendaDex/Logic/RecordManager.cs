using ZendaDex.DALFactory;
using App.Idal;
using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// Business entry point for the archive records; callers never reach the data store directly.
    /// </summary>
    public class RecordManager
    {
        /// <summary>
        /// The repository comes from the factory, so the data store is chosen there and not in this
        /// class.
        /// </summary>
        private readonly IJtgrbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrb();
    }
}
