namespace ZendaDex.SQLServerDal
{
    public partial class SqMbxnxg : Dal<App.Model.DiseaseFollowUpForm>, App.Idal.IMbxnxgRepository
    {
    }
}
