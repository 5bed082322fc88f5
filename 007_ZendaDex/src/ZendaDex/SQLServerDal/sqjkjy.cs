namespace ZendaDex.SQLServerDal
{
    public partial class SqJkjy : Dal<App.Model.HealthActivity>, App.Idal.IJkjyRepository
    {
    }
}
