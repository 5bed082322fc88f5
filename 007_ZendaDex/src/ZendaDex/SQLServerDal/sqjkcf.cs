namespace ZendaDex.SQLServerDal
{
    public partial class SqJkcf : App.Idal.IJkcfRepository
    {
    }
}
