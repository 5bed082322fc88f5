/*
 * Passes each add, update, delete and query call unchanged to the IRtjdRepository returned by
 * DatabaseType.CreateSqRtjd and returns its result. The repository is obtained once, when each
 * service instance is built.
 */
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

        public int Add(App.Model.ResidentRegistration model) { return dal.Add(model); }
        public int Update(App.Model.ResidentRegistration model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        /// <summary>
        /// The where text goes to the repository as given; FrmSqRtjdBrow passes an empty string
        /// when its search box is blank.
        /// </summary>
        public System.Data.DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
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
