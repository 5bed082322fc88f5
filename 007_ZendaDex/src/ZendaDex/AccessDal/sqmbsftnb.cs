namespace ZendaDex.AccessDal
{
    public partial class SqmbsfTnb : Dal<App.Model.DiabetesFollowUpForm>, App.Idal.ITnbStore
    {
    }
}
