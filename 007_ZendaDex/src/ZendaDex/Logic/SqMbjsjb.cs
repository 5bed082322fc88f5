/*
 * A pass-through to the data layer for ResidentHealthRecord rows. The constructor fetches one
 * repository from DatabaseType, and Add, Update, Delete by id and filtered GetTable forward to it
 * and return its results unchanged.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    public class SqMbjsjb
    {
        /// <summary>
        /// Set once per instance; each new SqMbjsjb calls the factory again.
        /// </summary>
        private readonly IMbjsjbRepository dal;

        public SqMbjsjb()
        {
            this.dal = DatabaseType.CreateSqMbjsjb();
        }

        public int Add(App.Model.ResidentHealthRecord model) { return dal.Add(model); }
        public int Update(App.Model.ResidentHealthRecord model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
