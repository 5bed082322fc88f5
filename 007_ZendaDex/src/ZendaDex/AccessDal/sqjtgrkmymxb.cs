namespace ZendaDex.AccessDal
{
    public partial class SqJtgrkmymxb : App.Idal.IJtgrkmymxbRepository
    {
    }
}
