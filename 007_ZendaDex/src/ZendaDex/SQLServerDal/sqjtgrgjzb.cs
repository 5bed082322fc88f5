namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrgjzb : Dal<App.Model.FamilyMemberFollowUp>, App.Idal.IJtgrgjzbRepository
    {
    }
}
