namespace ZendaDex.AccessDal
{
    public partial class JmDwip : Dal<App.Model.UserLocationRecord>, App.Idal.IDwipRepository
    {
    }
}
