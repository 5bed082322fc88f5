namespace ZendaDex.SQLServerDal
{
    public partial class SqRtjd : Dal<App.Model.ResidentRegistration>, App.Idal.IRtjdRepository
    {
    }
}
