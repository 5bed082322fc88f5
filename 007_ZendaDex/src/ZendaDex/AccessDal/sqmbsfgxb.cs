namespace ZendaDex.AccessDal
{
    public partial class SqmbsfGxb : App.Idal.IMbsfGxbRepository
    {
    }
}
