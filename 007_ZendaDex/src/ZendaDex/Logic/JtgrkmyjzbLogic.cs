using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// SqJtgrkmyjzb 业务类
    /// </summary>
    public class JtgrkmyjzbLogic
    {
        /// <summary>
        /// The repository comes from the factory for the configured database type and is created
        /// once per logic instance.
        /// </summary>
        private readonly App.Idal.IJtgrkmyjzbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrkmyjzb();
        /// <summary>
        /// 构造函数。
        /// </summary>
        public JtgrkmyjzbLogic()
        { }
    }
}
