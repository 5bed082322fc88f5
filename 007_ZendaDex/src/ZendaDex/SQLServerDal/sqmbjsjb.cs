namespace ZendaDex.SQLServerDal
{
    public partial class SqMbjsjb : App.Idal.IMbjsjbRepository
    {
    }
}
