namespace ZendaDex.AccessDal
{
    public partial class SqRtsfjl3 : App.Idal.IRtsfjl3Repository
    {
    }
}
