namespace ZendaDex.SQLServerDal
{
    public partial class SqFnfcfz : App.Idal.IFnfcfzRepository
    {
    }
}
