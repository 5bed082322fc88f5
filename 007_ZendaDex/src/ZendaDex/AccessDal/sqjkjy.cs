namespace ZendaDex.AccessDal
{
    public partial class SqJkjy : App.Idal.IJkjyRepository
    {
    }
}
