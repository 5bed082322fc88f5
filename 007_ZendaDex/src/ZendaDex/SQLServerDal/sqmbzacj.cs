namespace ZendaDex.SQLServerDal
{
    public partial class SqMbzacj : App.Idal.IMbzacjRepository
    {
    }
}
