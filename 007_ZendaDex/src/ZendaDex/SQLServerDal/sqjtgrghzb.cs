namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrghzb : App.Idal.IJtgrghzbRepository
    {
    }
}
