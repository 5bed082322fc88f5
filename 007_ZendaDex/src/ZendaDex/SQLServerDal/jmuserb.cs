namespace ZendaDex.SQLServerDal
{
    public partial class JmUserb : Dal<App.Model.JmUserb>, App.Idal.IJmUserb
    {
    }
}
