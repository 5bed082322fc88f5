namespace ZendaDex.AccessDal
{
    public partial class SqRtsfjl0 : Dal<App.Model.HomeVisitRecord>, App.Idal.IRtsfjl0Repository
    {
    }
}
