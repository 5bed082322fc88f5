namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrhbcb : App.Idal.IJtgrhbcbRepository
    {
    }
}
