namespace ZendaDex.SQLServerDal
{
    public partial class SqFncqsf1 : App.Idal.IFncqsf1Repository
    {
    }
}
