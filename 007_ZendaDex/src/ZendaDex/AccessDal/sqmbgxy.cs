namespace ZendaDex.AccessDal
{
    public partial class SqMbgxy : Dal<App.Model.DiseaseRiskRecord>, App.Idal.IMbgxyRepository
    {
    }
}
