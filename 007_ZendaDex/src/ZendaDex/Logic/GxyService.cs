using System.Data;
namespace ZendaDex.Logic
{
    using App.Idal;
    using ZendaDex.DALFactory;

    /// <summary>Business layer of the hypertension register card (sq_mbgxy), as GxbService is of the 冠心病 card.</summary>
    public class GxyService
    {
        private readonly IMbgxyRepository dal = DatabaseType.CreateSqMbgxy();

        public int Add(App.Model.DiseaseRiskRecord model) { return dal.Add(model); }
        public int Update(App.Model.DiseaseRiskRecord model) { return dal.Update(model); }
        public DataTable GetTable(string strWhere) { return dal.GetTable(strWhere); }
    }
}
