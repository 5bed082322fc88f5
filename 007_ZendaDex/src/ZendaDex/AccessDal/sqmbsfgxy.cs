namespace ZendaDex.AccessDal
{
    public partial class SqmbsfGxy : App.Idal.IGxyStore
    {
    }
}
