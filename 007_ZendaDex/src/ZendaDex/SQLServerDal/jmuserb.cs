namespace ZendaDex.SQLServerDal
{
    public partial class JmUserb : App.Idal.IJmUserb
    {
    }
}
