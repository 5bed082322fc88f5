namespace ZendaDex.AccessDal
{
    public partial class SqJtgrcszb : App.Idal.IJtgrcszbRepository
    {
    }
}
