namespace ZendaDex.AccessDal
{
    public partial class SqmbsfGxb : Dal<App.Model.FollowUpRecord>, App.Idal.IMbsfGxbRepository
    {
    }
}
