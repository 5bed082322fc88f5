namespace ZendaDex.AccessDal
{
    public partial class SqJsjbnjb : App.Idal.IJsjbnjbRepository
    {
    }
}
