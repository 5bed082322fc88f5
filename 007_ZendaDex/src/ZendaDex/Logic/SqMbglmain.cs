/*
 * Thin wrapper that hands SqMbglmain adds, updates, deletes by id and filtered reads to the
 * ISqMbglmain from DatabaseType.CreateSqMbglmain. Each instance builds its own repository when it
 * is constructed.
 */
using System.Data;
using App.Idal;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
	public class SqMbglmain
	{
		private readonly ISqMbglmain dal = DatabaseType.CreateSqMbglmain();

        public int Update(App.Model.SqMbglmain model) { return dal.Update(model); }
		public SqMbglmain()
		{}
	

        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }

        public int Add(App.Model.SqMbglmain model) { return dal.Add(model); }
        public int Delete(int id) { return dal.Delete(id); }
    }
}
