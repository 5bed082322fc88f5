namespace ZendaDex.AccessDal
{
    public partial class SqRtsfjl1 : App.Idal.IRtsfjl1Repository
    {
    }
}
