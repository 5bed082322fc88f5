/*
 * Pass-through from the vaccination card screens to a ResidentProfile repository, which
 * DALFactory.DatabaseType creates when this object is built. Each method forwards its argument and
 * returns the repository's result unchanged.
 */
using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// SqJtgrkmyjzb 业务类
    /// </summary>
    public class JtgrkmyjzbLogic
    {
        private readonly App.Idal.IJtgrkmyjzbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrkmyjzb();

        public int Add(App.Model.ResidentProfile model) { return _dal.Add(model); }
        public int Update(App.Model.ResidentProfile model) { return _dal.Update(model); }
        public int Delete(int id) { return _dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public JtgrkmyjzbLogic()
        { }
    }
}
