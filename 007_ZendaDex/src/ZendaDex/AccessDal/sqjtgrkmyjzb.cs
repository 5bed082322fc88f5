namespace ZendaDex.AccessDal
{
    public partial class SqJtgrkmyjzb : Dal<App.Model.ResidentProfile>, App.Idal.IJtgrkmyjzbRepository
    {
    }
}
