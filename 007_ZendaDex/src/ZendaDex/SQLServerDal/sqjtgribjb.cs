namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgribjb : App.Idal.IJtgribjbRepository
    {
    }
}
