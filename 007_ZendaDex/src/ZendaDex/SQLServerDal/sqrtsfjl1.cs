namespace ZendaDex.SQLServerDal
{
    public partial class SqRtsfjl1 : App.Idal.IRtsfjl1Repository
    {
    }
}
