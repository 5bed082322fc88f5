namespace ZendaDex.AccessDal
{
    public partial class SqFnchfs : Dal<App.Model.HealthExamForm>, App.Idal.IFnchfsRepository
    {
    }
}
