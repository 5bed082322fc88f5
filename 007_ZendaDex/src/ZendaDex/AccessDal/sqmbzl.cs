namespace ZendaDex.AccessDal
{
    public partial class SqMbzl : App.Idal.IMbzlRepository
    {
    }
}
