namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrfzzb : App.Idal.IJtgrfzzbRepository
    {
    }
}
