namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfGxb : App.Idal.IMbsfGxbRepository
    {
    }
}
