namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrhbcb : Dal<App.Model.FamilyMemberAdmissionRecord>, App.Idal.IJtgrhbcbRepository
    {
    }
}
