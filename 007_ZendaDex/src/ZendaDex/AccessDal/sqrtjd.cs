namespace ZendaDex.AccessDal
{
    public partial class SqRtjd : Dal<App.Model.ResidentRegistration>, App.Idal.IRtjdRepository
    {
    }
}
