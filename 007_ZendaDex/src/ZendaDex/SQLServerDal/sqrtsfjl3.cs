namespace ZendaDex.SQLServerDal
{
    public partial class SqRtsfjl3 : Dal<App.Model.HomeVisitSummary>, App.Idal.IRtsfjl3Repository
    {
    }
}
