namespace ZendaDex.AccessDal
{
    public partial class SqJtdab : App.Idal.IJtdabRepository
    {
    }
}
