/*
 * Passes basic-information models and ids straight to the repository from
 * DatabaseType.CreateSqFnjbxx and returns its results unchanged. GetTable takes the caller's
 * filter text as it is.
 */
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class InfoService
    {
        private readonly App.Idal.IFnjbxxRepository _repository = DatabaseType.CreateSqFnjbxx();

        public int Add(App.Model.BasicInformation model) { return _repository.Add(model); }
        public int Update(App.Model.BasicInformation model) { return _repository.Update(model); }
        public int Delete(int id) { return _repository.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return _repository.GetTable(strWhere); }
    }
}
