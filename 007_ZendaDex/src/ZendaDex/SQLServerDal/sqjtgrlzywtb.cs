namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrlzywtb : App.Idal.IJtgrlzywtbRepository
    {
    }
}
