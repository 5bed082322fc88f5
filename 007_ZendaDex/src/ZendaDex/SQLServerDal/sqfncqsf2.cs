namespace ZendaDex.SQLServerDal
{
    public partial class SqFncqsf2 : App.Idal.IFncqsf2Repository
    {
    }
}
