namespace ZendaDex.SQLServerDal
{
    public partial class SqMbmxzqg : App.Idal.IMbmxzqgRepository
    {
    }
}
