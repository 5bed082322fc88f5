namespace ZendaDex.AccessDal
{
    public partial class SqMbjsjb : App.Idal.IMbjsjbRepository
    {
    }
}
