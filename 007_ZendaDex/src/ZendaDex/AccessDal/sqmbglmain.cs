namespace ZendaDex.AccessDal
{
    public partial class SqMbglmain : Dal<App.Model.SqMbglmain>, App.Idal.ISqMbglmain
    {
    }
}
