namespace ZendaDex.SQLServerDal
{
    public partial class SqMbgxb : App.Idal.IMbgxbRepository
    {
    }
}
