namespace ZendaDex.SQLServerDal
{
    public partial class SqJsjbnjb : App.Idal.IJsjbnjbRepository
    {
    }
}
