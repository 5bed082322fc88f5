namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrefzb : App.Idal.IJtgrefzbRepository
    {
    }
}
