namespace ZendaDex.AccessDal
{
    public partial class SqRttyda : App.Idal.ISqRttyda
    {
    }
}
