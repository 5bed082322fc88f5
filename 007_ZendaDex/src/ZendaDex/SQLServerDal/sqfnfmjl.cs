namespace ZendaDex.SQLServerDal
{
    public partial class SqFnfmjl : App.Idal.IFnfmjlRepository
    {
    }
}
