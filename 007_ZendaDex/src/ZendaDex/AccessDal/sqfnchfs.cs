namespace ZendaDex.AccessDal
{
    public partial class SqFnchfs : App.Idal.IFnchfsRepository
    {
    }
}
