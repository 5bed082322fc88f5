namespace ZendaDex.SQLServerDal
{
    public partial class SqMbgxy : App.Idal.IMbgxyRepository
    {
    }
}
