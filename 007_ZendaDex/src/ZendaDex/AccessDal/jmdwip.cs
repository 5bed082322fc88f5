namespace ZendaDex.AccessDal
{
    public partial class JmDwip : App.Idal.IDwipRepository
    {
    }
}
