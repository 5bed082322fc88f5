namespace ZendaDex.AccessDal
{
    public partial class SqmbsfXnxg : Dal<App.Model.StrokeFollowUpForm>, App.Idal.IXnxgStore
    {
    }
}
