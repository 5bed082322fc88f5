namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrjzyb : App.Idal.IJtgrjzybRepository
    {
    }
}
