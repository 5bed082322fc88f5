namespace ZendaDex.AccessDal
{
    public partial class SqFnfcfz : App.Idal.IFnfcfzRepository
    {
    }
}
