using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// SqJtgrkmyymb 业务类
    /// </summary>
    public class JtgrkmyymbLogic
    {
        /// <summary>
        /// The data-access object comes from the factory for the configured database type, created
        /// once per logic instance.
        /// </summary>
        private readonly App.Idal.IJtgrkmyymbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrkmyymb();
        /// <summary>
        /// 构造函数。
        /// </summary>
        public JtgrkmyymbLogic()
        { }
    }
}
