namespace ZendaDex.AccessDal
{
    public partial class SqMbgxb : App.Idal.IMbgxbRepository
    {
    }
}
