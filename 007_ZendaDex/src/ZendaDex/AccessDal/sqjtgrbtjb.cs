namespace ZendaDex.AccessDal
{
    public partial class SqJtgrbtjb : App.Idal.IJtgrbtjbRepository
    {
    }
}
