namespace ZendaDex.SQLServerDal
{
    public partial class SqRttyda : App.Idal.ISqRttyda
    {
    }
}
