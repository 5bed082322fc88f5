namespace ZendaDex.SQLServerDal
{
    public partial class SqMbgxy : Dal<App.Model.DiseaseRiskRecord>, App.Idal.IMbgxyRepository
    {
    }
}
