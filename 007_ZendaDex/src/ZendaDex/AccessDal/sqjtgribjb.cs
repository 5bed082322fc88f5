namespace ZendaDex.AccessDal
{
    public partial class SqJtgribjb : App.Idal.IJtgribjbRepository
    {
    }
}
