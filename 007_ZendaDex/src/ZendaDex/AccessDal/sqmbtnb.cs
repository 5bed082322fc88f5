namespace ZendaDex.AccessDal
{
    public partial class SqMbtnb : App.Idal.IMbtnbRepository
    {
    }
}
