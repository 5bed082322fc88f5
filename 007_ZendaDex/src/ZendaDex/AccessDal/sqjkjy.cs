namespace ZendaDex.AccessDal
{
    public partial class SqJkjy : Dal<App.Model.HealthActivity>, App.Idal.IJkjyRepository
    {
    }
}
