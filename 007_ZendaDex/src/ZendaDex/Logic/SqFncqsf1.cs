/*
 * Passes first-visit models and ids straight to the repository that DatabaseType.CreateSqFncqsf1
 * creates with each instance. Results return unchanged, and GetTable takes the caller's filter
 * text as it is.
 */
using ZendaDex.DALFactory;

namespace ZendaDex.Logic
{
    public class SqFncqsf1
    {
        private readonly App.Idal.IFncqsf1Repository _repository = DatabaseType.CreateSqFncqsf1();

        public int Add(App.Model.PregnancyCheckupForm1 model) { return _repository.Add(model); }
        public int Update(App.Model.PregnancyCheckupForm1 model) { return _repository.Update(model); }
        public int Delete(int id) { return _repository.Delete(id); }
        public System.Data.DataTable GetTable(string strWhere) { return _repository.GetTable(strWhere); }
    }
}
