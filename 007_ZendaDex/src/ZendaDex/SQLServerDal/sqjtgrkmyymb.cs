namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrkmyymb : App.Idal.IJtgrkmyymbRepository
    {
    }
}
