namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrgjzb : App.Idal.IJtgrgjzbRepository
    {
    }
}
