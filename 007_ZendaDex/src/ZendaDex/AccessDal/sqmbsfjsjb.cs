namespace ZendaDex.AccessDal
{
    public partial class SqmbsfJsjb : App.Idal.IJsjbStore
    {
    }
}
