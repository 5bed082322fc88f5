namespace ZendaDex.SQLServerDal
{
    public partial class SqSwdjb : Dal<App.Model.DeathRegistration>, App.Idal.ISwdjbRepository
    {
    }
}
