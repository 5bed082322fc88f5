namespace ZendaDex.AccessDal
{
    public partial class SqRttyda : Dal<App.Model.SqRttyda>, App.Idal.ISqRttyda
    {
    }
}
