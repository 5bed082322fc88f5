namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfGxy : Dal<App.Model.FollowUpVisitRecord>, App.Idal.IGxyStore
    {
    }
}
