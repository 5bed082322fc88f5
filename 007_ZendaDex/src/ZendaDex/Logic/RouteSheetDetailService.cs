using App.Idal;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using TorbeTro;

namespace ZendaDex.Logic
{
	/// <summary>
	/// 人事申请--人职
	/// </summary>
	public class RouteSheetDetailService
	{
        /// <summary>
        /// 数据访问接口
        /// </summary>
        private readonly App.Idal.IRtsfjl1Repository dal = ZendaDex.DALFactory.DatabaseType.CreateSqRtsfjl1();
		/// <summary>
		/// The constructor does nothing. The repository is created by the factory in the field
		/// initializer, once for each service instance.
		/// </summary>
		public RouteSheetDetailService()
		{
		}
	}
}
