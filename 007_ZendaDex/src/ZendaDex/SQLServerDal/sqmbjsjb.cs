namespace ZendaDex.SQLServerDal
{
    public partial class SqMbjsjb : Dal<App.Model.ResidentHealthRecord>, App.Idal.IMbjsjbRepository
    {
    }
}
