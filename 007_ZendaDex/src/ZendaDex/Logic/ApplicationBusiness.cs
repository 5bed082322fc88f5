/*
 * Business class whose only state is a data access object from the factory.
 */
using ZendaDex.DALFactory;
using App.Idal;
using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// 业务逻辑层SQ_JTGRBTJB.V2_SQJTGRB
    /// </summary>
   public class ApplicationBusiness
    {
        #region 基本定义参数
        /// <summary>
        /// A separate repository is created for each instance.
        /// </summary>
        private readonly IJtgrbtjbRepository dal = DatabaseType.CreateSqJtgrbtjb();
        #endregion
    }//类结束
}//空间结束
