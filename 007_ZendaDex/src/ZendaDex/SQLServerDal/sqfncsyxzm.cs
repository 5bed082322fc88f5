namespace ZendaDex.SQLServerDal
{
    public partial class SqFncsyxzm : App.Idal.IFncsyxzmRepository
    {
    }
}
