namespace ZendaDex.AccessDal
{
    public partial class SqJtgrgjzb : App.Idal.IJtgrgjzbRepository
    {
    }
}
