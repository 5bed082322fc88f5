namespace ZendaDex.AccessDal
{
    public partial class SqMbtcb : App.Idal.IMbtcbRepository
    {
    }
}
