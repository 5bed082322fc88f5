namespace ZendaDex.AccessDal
{
    public partial class SqMbxnxg : Dal<App.Model.DiseaseFollowUpForm>, App.Idal.IMbxnxgRepository
    {
    }
}
