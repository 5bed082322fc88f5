namespace ZendaDex.SQLServerDal
{
    public partial class SqMbglmain : App.Idal.ISqMbglmain
    {
    }
}
