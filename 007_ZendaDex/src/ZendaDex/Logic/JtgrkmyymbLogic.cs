/*
 * Pass-through from the vaccine catalogue screens to a VaccineCatalogItem repository, which
 * DALFactory.DatabaseType creates when this object is built. Each method forwards its argument and
 * returns the repository's result unchanged.
 */
using App.Model;

namespace ZendaDex.Logic
{
    /// <summary>
    /// SqJtgrkmyymb 业务类
    /// </summary>
    public class JtgrkmyymbLogic
    {
        private readonly App.Idal.IJtgrkmyymbRepository _dal = ZendaDex.DALFactory.DatabaseType.CreateSqJtgrkmyymb();

        public int Add(App.Model.VaccineCatalogItem model) { return _dal.Add(model); }
        public int Update(App.Model.VaccineCatalogItem model) { return _dal.Update(model); }
        public int Delete(int id) { return _dal.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return _dal.GetTable(strWhere); }
        /// <summary>
        /// 构造函数。
        /// </summary>
        public JtgrkmyymbLogic()
        { }
    }
}
