namespace ZendaDex.AccessDal
{
    public partial class SqMbmxzqg : Dal<App.Model.DiseaseTreatmentPlan>, App.Idal.IMbmxzqgRepository
    {
    }
}
