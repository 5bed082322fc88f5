/*
 * Pass-through from the dose screens to a VaccinationDetail repository, which
 * DALFactory.DatabaseType creates when this object is built. Each method forwards its argument and
 * returns the repository's result unchanged.
 */
using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// SqJtgrkmymxb 业务类
    /// </summary>
    public class JtgrkmymxbLogic
    {
        private readonly App.Idal.IJtgrkmymxbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrkmymxb();

        public int Add(App.Model.VaccinationDetail model) { return _dal.Add(model); }
        public int Update(App.Model.VaccinationDetail model) { return _dal.Update(model); }
        public int Delete(int id) { return _dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public JtgrkmymxbLogic()
        { }
    }
}
