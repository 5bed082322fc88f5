namespace ZendaDex.SQLServerDal
{
    public partial class SqRttyda : Dal<App.Model.SqRttyda>, App.Idal.ISqRttyda
    {
    }
}
