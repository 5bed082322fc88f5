using TorbeTro.SelteVia;
using App.Model;
using App.Idal;
namespace ZendaDex.Logic
{
	/// <summary>
	/// 人事申请：离职
	/// </summary>
    public class RouteProgressService
	{
        /// <summary>
        /// 数据访问接口
        /// </summary>
        private readonly App.Idal.IRtjdRepository dal = ZendaDex.DALFactory.DatabaseType.CreateSqRtjd();
        /// <summary>
        /// 初始化
        /// </summary>
        public RouteProgressService()
		{
		}
		#region  成员方法
		#endregion
	}
}
