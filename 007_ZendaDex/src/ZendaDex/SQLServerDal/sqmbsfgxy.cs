namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfGxy : App.Idal.IGxyStore
    {
    }
}
