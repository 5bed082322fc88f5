namespace ZendaDex.SQLServerDal
{
    public partial class JmDwip : App.Idal.IDwipRepository
    {
    }
}
