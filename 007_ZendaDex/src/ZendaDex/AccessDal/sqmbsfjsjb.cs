namespace ZendaDex.AccessDal
{
    public partial class SqmbsfJsjb : Dal<App.Model.HealthAssessmentForm>, App.Idal.IJsjbStore
    {
    }
}
