namespace ZendaDex.AccessDal
{
    public partial class SqJtgrfzzb : App.Idal.IJtgrfzzbRepository
    {
    }
}
