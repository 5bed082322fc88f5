/*
 * Forwards each call unchanged to the IRtsfjl1Repository that DatabaseType.CreateSqRtsfjl1 returns
 * when the service is constructed, and returns its result.
 */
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

        public int Add(App.Model.HomeVisitDetail model) { return dal.Add(model); }
        public int Update(App.Model.HomeVisitDetail model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        /// <summary>
        /// Receives the sq_sfdm filter that FrmSqRtsfjl1Brow builds with SqBind.Where.
        /// </summary>
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
		public RouteSheetDetailService()
		{
		}
	}
}
