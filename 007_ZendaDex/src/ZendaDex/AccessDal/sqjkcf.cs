namespace ZendaDex.AccessDal
{
    public partial class SqJkcf : App.Idal.IJkcfRepository
    {
    }
}
