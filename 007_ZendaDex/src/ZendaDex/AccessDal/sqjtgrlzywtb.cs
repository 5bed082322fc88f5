namespace ZendaDex.AccessDal
{
    public partial class SqJtgrlzywtb : Dal<App.Model.ComplaintReport>, App.Idal.IJtgrlzywtbRepository
    {
    }
}
