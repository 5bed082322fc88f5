namespace ZendaDex.AccessDal
{
    public partial class SqMbmxzqg : App.Idal.IMbmxzqgRepository
    {
    }
}
