namespace ZendaDex.AccessDal
{
    public partial class SqRtsfjl0 : App.Idal.IRtsfjl0Repository
    {
    }
}
