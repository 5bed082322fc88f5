namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrb : App.Idal.IJtgrbRepository
    {
    }
}
