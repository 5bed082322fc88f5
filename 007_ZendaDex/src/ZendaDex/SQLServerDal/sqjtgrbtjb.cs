namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrbtjb : App.Idal.IJtgrbtjbRepository
    {
    }
}
