namespace ZendaDex.SQLServerDal
{
    public partial class SqJkjy : App.Idal.IJkjyRepository
    {
    }
}
