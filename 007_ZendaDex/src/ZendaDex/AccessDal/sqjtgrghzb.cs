namespace ZendaDex.AccessDal
{
    public partial class SqJtgrghzb : App.Idal.IJtgrghzbRepository
    {
    }
}
