namespace ZendaDex.AccessDal
{
    public partial class SqJtgrkmyjzb : App.Idal.IJtgrkmyjzbRepository
    {
    }
}
