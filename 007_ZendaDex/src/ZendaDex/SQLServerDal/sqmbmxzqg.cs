namespace ZendaDex.SQLServerDal
{
    public partial class SqMbmxzqg : Dal<App.Model.DiseaseTreatmentPlan>, App.Idal.IMbmxzqgRepository
    {
    }
}
