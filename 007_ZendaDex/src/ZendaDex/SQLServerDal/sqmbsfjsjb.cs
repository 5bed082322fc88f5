namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfJsjb : App.Idal.IJsjbStore
    {
    }
}
