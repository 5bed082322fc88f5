namespace ZendaDex.AccessDal
{
    public partial class SqJtgrlzywtb : App.Idal.IJtgrlzywtbRepository
    {
    }
}
