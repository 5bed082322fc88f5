namespace ZendaDex.SQLServerDal
{
    public partial class SqFnpcpz : App.Idal.IFnpcpzRepository
    {
    }
}
