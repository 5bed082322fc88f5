using TorbeTro;

namespace ZendaDex.Class
{
    /// <summary>
    /// sql二次脚本解析系统
    /// </summary>
    public class SqSql
    {
        /// <summary>
        /// sql二次脚本解析系统
        /// </summary>
        public SqSql()
        {
        }

    }
}
