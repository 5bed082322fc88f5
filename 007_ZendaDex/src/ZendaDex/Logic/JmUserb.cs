/*
 * Passes adds, updates, int-key deletes and full-table reads of JmUserb models straight through to
 * a factory-created repository.
 */
using System.Data;
using App.Idal;
using App.Model;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
	public  class JmUserb
	{
		private readonly IJmUserb dal=DatabaseType.CreateJmUserb();
        public JmUserb()
		{}		 	
	

        /// <summary>
        /// Fully qualified because inside this class the simple name JmUserb means the class
        /// itself, not the model.
        /// </summary>
        public int Add(App.Model.JmUserb model) { return dal.Add(model); }
        public int Update(App.Model.JmUserb model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTableAll() { return dal.GetTableAll(); }
    }
}
