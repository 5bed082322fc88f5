namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrcszb : App.Idal.IJtgrcszbRepository
    {
    }
}
