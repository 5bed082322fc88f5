namespace ZendaDex.AccessDal
{
    public partial class SqSwdjb : App.Idal.ISwdjbRepository
    {
    }
}
