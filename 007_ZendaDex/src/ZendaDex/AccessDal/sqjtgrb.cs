namespace ZendaDex.AccessDal
{
    public partial class SqJtgrb : App.Idal.IJtgrbRepository
    {
    }
}
