namespace ZendaDex.AccessDal
{
    public partial class SqMbgxy : App.Idal.IMbgxyRepository
    {
    }
}
