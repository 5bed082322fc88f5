namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrkmyjzb : App.Idal.IJtgrkmyjzbRepository
    {
    }
}
