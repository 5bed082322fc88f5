namespace ZendaDex.AccessDal
{
    public partial class SqFncsyxzm : App.Idal.IFncsyxzmRepository
    {
    }
}
