namespace ZendaDex.SQLServerDal
{
    public partial class SqRtsfjl0 : App.Idal.IRtsfjl0Repository
    {
    }
}
