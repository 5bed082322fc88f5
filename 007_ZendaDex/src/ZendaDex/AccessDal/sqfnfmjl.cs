namespace ZendaDex.AccessDal
{
    public partial class SqFnfmjl : App.Idal.IFnfmjlRepository
    {
    }
}
