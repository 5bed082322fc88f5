namespace ZendaDex.AccessDal
{
    public partial class SqJtgrgjzb : Dal<App.Model.FamilyMemberFollowUp>, App.Idal.IJtgrgjzbRepository
    {
    }
}
