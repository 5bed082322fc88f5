namespace ZendaDex.SQLServerDal
{
    public partial class SqMbtnb : App.Idal.IMbtnbRepository
    {
    }
}
