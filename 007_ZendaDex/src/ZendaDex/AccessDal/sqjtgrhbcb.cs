namespace ZendaDex.AccessDal
{
    public partial class SqJtgrhbcb : App.Idal.IJtgrhbcbRepository
    {
    }
}
