namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfXnxg : App.Idal.IXnxgStore
    {
    }
}
