namespace ZendaDex.AccessDal
{
    public partial class SqRtsfjl3 : Dal<App.Model.HomeVisitSummary>, App.Idal.IRtsfjl3Repository
    {
    }
}
