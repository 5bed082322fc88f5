namespace ZendaDex.AccessDal
{
    public partial class SqJtgrjzyb : Dal<App.Model.FamilyMemberDischargeRecord>, App.Idal.IJtgrjzybRepository
    {
    }
}
