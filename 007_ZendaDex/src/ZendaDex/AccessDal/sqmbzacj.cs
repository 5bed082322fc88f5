namespace ZendaDex.AccessDal
{
    public partial class SqMbzacj : App.Idal.IMbzacjRepository
    {
    }
}
