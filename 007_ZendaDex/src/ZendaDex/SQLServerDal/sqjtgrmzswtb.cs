namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrmzswtb : App.Idal.IJtgrmzswtbRepository
    {
    }
}
