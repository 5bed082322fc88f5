namespace ZendaDex.AccessDal
{
    public partial class SqJtgrmzswtb : App.Idal.IJtgrmzswtbRepository
    {
    }
}
