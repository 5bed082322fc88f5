namespace ZendaDex.AccessDal
{
    public partial class SqSwdjb : Dal<App.Model.DeathRegistration>, App.Idal.ISwdjbRepository
    {
    }
}
