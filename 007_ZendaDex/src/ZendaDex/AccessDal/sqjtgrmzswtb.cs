namespace ZendaDex.AccessDal
{
    public partial class SqJtgrmzswtb : Dal<App.Model.ComplaintHandlingRecord>, App.Idal.IJtgrmzswtbRepository
    {
    }
}
