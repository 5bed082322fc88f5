namespace ZendaDex.AccessDal
{
    public partial class SqQymcb : App.Idal.IQymcbRepository
    {
    }
}
