namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrmzswtb : Dal<App.Model.ComplaintHandlingRecord>, App.Idal.IJtgrmzswtbRepository
    {
    }
}
