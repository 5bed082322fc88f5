namespace ZendaDex.AccessDal
{
    public partial class JmUserb : App.Idal.IJmUserb
    {
    }
}
