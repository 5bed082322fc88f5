namespace ZendaDex.AccessDal
{
    public partial class SqRtjd : App.Idal.IRtjdRepository
    {
    }
}
