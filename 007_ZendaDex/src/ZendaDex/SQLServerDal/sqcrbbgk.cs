namespace ZendaDex.SQLServerDal
{
    public partial class SqCrbbgk : App.Idal.ICrbbgkRepository
    {
    }
}
