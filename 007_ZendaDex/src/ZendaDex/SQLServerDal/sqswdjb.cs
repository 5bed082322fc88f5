namespace ZendaDex.SQLServerDal
{
    public partial class SqSwdjb : App.Idal.ISwdjbRepository
    {
    }
}
