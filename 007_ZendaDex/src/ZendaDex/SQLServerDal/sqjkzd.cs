namespace ZendaDex.SQLServerDal
{
    public partial class SqJkzd : App.Idal.IJkzdRepository
    {
    }
}
