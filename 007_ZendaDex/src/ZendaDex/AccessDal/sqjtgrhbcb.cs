namespace ZendaDex.AccessDal
{
    public partial class SqJtgrhbcb : Dal<App.Model.FamilyMemberAdmissionRecord>, App.Idal.IJtgrhbcbRepository
    {
    }
}
