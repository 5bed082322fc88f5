namespace ZendaDex.SQLServerDal
{
    public partial class SqFnchfs : Dal<App.Model.HealthExamForm>, App.Idal.IFnchfsRepository
    {
    }
}
