namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfTnb : Dal<App.Model.DiabetesFollowUpForm>, App.Idal.ITnbStore
    {
    }
}
