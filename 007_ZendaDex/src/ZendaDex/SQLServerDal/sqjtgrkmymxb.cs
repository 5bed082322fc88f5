namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrkmymxb : App.Idal.IJtgrkmymxbRepository
    {
    }
}
