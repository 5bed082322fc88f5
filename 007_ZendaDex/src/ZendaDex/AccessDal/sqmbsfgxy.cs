namespace ZendaDex.AccessDal
{
    public partial class SqmbsfGxy : Dal<App.Model.FollowUpVisitRecord>, App.Idal.IGxyStore
    {
    }
}
