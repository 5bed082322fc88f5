namespace ZendaDex.AccessDal
{
    public partial class SqRtsfjl1 : Dal<App.Model.HomeVisitDetail>, App.Idal.IRtsfjl1Repository
    {
    }
}
