/*
 * Passes ComplaintReport adds, updates, deletes by id and filtered table reads straight to the
 * repository from DatabaseType.CreateSqJtgrlzywtb, and returns its results as they are.
 */
using System.Data;
using App.Idal;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
	public class SqJtgrlzywtb
	{
		private readonly IJtgrlzywtbRepository dal = DatabaseType.CreateSqJtgrlzywtb();
		public SqJtgrlzywtb()
		{}
	

        public int Add(App.Model.ComplaintReport model) { return dal.Add(model); }
        public int Update(App.Model.ComplaintReport model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
