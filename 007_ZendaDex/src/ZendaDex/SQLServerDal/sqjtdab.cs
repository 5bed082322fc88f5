namespace ZendaDex.SQLServerDal
{
    public partial class SqJtdab : App.Idal.IJtdabRepository
    {
    }
}
