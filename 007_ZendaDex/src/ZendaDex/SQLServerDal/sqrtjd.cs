namespace ZendaDex.SQLServerDal
{
    public partial class SqRtjd : App.Idal.IRtjdRepository
    {
    }
}
