/*
 * A pass-through to the data layer for user location bindings. The constructor takes a repository
 * from DatabaseType once, and Add, Update and GetTable forward to it and return its results
 * unchanged.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using App.Model;
    using ZendaDex.DALFactory;

    public class JmDwip
    {
        /// <summary>
        /// Set once per instance; each new JmDwip asks the factory again.
        /// </summary>
        private readonly IDwipRepository dal;

        public JmDwip()
        {
            this.dal = DatabaseType.CreateJmDwip();
        }

        public int Add(App.Model.UserLocationRecord model) { return dal.Add(model); }
        public int Update(App.Model.UserLocationRecord model) { return dal.Update(model); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
