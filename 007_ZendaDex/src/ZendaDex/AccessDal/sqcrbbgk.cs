namespace ZendaDex.AccessDal
{
    public partial class SqCrbbgk : App.Idal.ICrbbgkRepository
    {
    }
}
