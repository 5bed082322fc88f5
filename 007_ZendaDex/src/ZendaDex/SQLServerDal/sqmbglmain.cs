namespace ZendaDex.SQLServerDal
{
    public partial class SqMbglmain : Dal<App.Model.SqMbglmain>, App.Idal.ISqMbglmain
    {
    }
}
