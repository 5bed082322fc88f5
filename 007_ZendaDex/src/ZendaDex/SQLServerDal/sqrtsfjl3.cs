namespace ZendaDex.SQLServerDal
{
    public partial class SqRtsfjl3 : App.Idal.IRtsfjl3Repository
    {
    }
}
