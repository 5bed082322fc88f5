using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// SqJtgrkmymxb 业务类
    /// </summary>
    public class JtgrkmymxbLogic
    {
        /// <summary>
        /// The repository comes from the factory for the configured database type and is created
        /// once per logic instance.
        /// </summary>
        private readonly App.Idal.IJtgrkmymxbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrkmymxb();
        /// <summary>
        /// 构造函数。
        /// </summary>
        public JtgrkmymxbLogic()
        { }
    }
}
