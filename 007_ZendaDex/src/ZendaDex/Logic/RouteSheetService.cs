using TorbeTro.SelteVia;
using App.Idal;
namespace ZendaDex.Logic
{
	/// <summary>
	/// 人事申请:离职转正申请
	/// </summary>
	public class RouteSheetService
	{
        /// <summary>
        /// 数据访问接口
        /// </summary>
        private readonly App.Idal.IRtsfjl0Repository dal = ZendaDex.DALFactory.DatabaseType.CreateSqRtsfjl0();
		/// <summary>
		/// The constructor does nothing. The data-access object comes from the field initializer,
		/// which runs each time an instance is created.
		/// </summary>
		public RouteSheetService()
		{
		}
	}
}
