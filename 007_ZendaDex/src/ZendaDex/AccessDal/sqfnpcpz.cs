namespace ZendaDex.AccessDal
{
    public partial class SqFnpcpz : App.Idal.IFnpcpzRepository
    {
    }
}
