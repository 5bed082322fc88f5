namespace ZendaDex.AccessDal
{
    public partial class SqFncqsf1 : App.Idal.IFncqsf1Repository
    {
    }
}
