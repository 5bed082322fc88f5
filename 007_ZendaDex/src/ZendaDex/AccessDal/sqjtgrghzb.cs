namespace ZendaDex.AccessDal
{
    public partial class SqJtgrghzb : Dal<App.Model.HealthCheckRecord>, App.Idal.IJtgrghzbRepository
    {
    }
}
