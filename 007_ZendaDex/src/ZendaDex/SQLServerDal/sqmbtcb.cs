namespace ZendaDex.SQLServerDal
{
    public partial class SqMbtcb : App.Idal.IMbtcbRepository
    {
    }
}
