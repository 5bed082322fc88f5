namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrdyyb : App.Idal.IJtgrdyybRepository
    {
    }
}
