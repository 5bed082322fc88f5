namespace ZendaDex.AccessDal
{
    public partial class SqFncqsf2 : App.Idal.IFncqsf2Repository
    {
    }
}
