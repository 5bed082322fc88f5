namespace ZendaDex.AccessDal
{
    public partial class SqJtgrkmyymb : App.Idal.IJtgrkmyymbRepository
    {
    }
}
