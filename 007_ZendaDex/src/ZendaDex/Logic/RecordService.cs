/*
 * Passes delivery-record models and ids straight to the repository from
 * DatabaseType.CreateSqFnfmjl and returns its results unchanged. GetTable takes the caller's
 * filter text as it is.
 */
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class RecordService
    {
        private readonly App.Idal.IFnfmjlRepository _repository = DatabaseType.CreateSqFnfmjl();

        public int Add(App.Model.InventionRecord model) { return _repository.Add(model); }
        public int Update(App.Model.InventionRecord model) { return _repository.Update(model); }
        public int Delete(int id) { return _repository.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return _repository.GetTable(strWhere); }
    }
}
