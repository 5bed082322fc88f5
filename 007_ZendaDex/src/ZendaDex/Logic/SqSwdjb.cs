/*
 * A pass-through to the data layer for DeathRegistration rows. The constructor obtains one
 * repository from DatabaseType, and Add, Update, Delete by id and GetTableAll forward to it. There
 * is no filtered query, so callers always receive every row.
 */
using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    public class SqSwdjb
    {
        /// <summary>
        /// Set once per instance by the factory call in the constructor.
        /// </summary>
        private readonly ISwdjbRepository dal;

        public SqSwdjb()
        {
            this.dal = DatabaseType.CreateSqSwdjb();
        }

        public int Add(App.Model.DeathRegistration model) { return dal.Add(model); }
        public int Update(App.Model.DeathRegistration model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTableAll() { return dal.GetTableAll(); }
    }
}
