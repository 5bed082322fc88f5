namespace ZendaDex.AccessDal
{
    public partial class SqJkzd : App.Idal.IJkzdRepository
    {
    }
}
