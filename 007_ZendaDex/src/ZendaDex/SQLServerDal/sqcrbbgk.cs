namespace ZendaDex.SQLServerDal
{
    public partial class SqCrbbgk : Dal<App.Model.DeathRegistrationReport>, App.Idal.ICrbbgkRepository
    {
    }
}
