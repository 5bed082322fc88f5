namespace ZendaDex.SQLServerDal
{
    public partial class SqMbzl : App.Idal.IMbzlRepository
    {
    }
}
