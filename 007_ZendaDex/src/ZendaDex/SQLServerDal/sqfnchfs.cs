namespace ZendaDex.SQLServerDal
{
    public partial class SqFnchfs : App.Idal.IFnchfsRepository
    {
    }
}
