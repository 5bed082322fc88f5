/*
 * Forwards each call unchanged to the IRtsfjl0Repository obtained from
 * DatabaseType.CreateSqRtsfjl0 when the service is constructed.
 */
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

        public int Add(App.Model.HomeVisitRecord model) { return dal.Add(model); }
        public int Update(App.Model.HomeVisitRecord model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        /// <summary>
        /// Receives the sq_sfdm filter that FrmSqRtsfjl0Brow builds with SqBind.Where.
        /// </summary>
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
		public RouteSheetService()
		{
		}
	}
}
