namespace ZendaDex.AccessDal
{
    public partial class SqmbsfXnxg : App.Idal.IXnxgStore
    {
    }
}
