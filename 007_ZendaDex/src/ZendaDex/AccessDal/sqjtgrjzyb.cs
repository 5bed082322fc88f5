namespace ZendaDex.AccessDal
{
    public partial class SqJtgrjzyb : App.Idal.IJtgrjzybRepository
    {
    }
}
