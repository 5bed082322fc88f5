namespace ZendaDex.SQLServerDal
{
    public partial class SqQymcb : App.Idal.IQymcbRepository
    {
    }
}
