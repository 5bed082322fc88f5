/*
 * Forwards adds, updates, deletes by id and filtered reads of PersonalMedicalHistory records to
 * the repository created by DatabaseType.CreateSqJtgrcszb, and returns its results unchanged.
 */
using System.Data;
using App.Idal;
using ZendaDex.DALFactory;
namespace ZendaDex.Logic
{
	public class RecordService2
	{
		private readonly IJtgrcszbRepository dal = DatabaseType.CreateSqJtgrcszb();
		public RecordService2()
		{}
	

        public int Add(App.Model.PersonalMedicalHistory model) { return dal.Add(model); }
        public int Update(App.Model.PersonalMedicalHistory model) { return dal.Update(model); }
        public int Delete(int id) { return dal.Delete(id); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
