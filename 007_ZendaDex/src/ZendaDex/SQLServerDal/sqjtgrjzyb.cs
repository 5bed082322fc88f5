namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrjzyb : Dal<App.Model.FamilyMemberDischargeRecord>, App.Idal.IJtgrjzybRepository
    {
    }
}
