namespace ZendaDex.AccessDal
{
    public partial class SqMbglmain : App.Idal.ISqMbglmain
    {
    }
}
