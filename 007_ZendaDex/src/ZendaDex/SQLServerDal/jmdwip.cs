namespace ZendaDex.SQLServerDal
{
    public partial class JmDwip : Dal<App.Model.UserLocationRecord>, App.Idal.IDwipRepository
    {
    }
}
