namespace ZendaDex.AccessDal
{
    public partial class SqJtgrefzb : App.Idal.IJtgrefzbRepository
    {
    }
}
