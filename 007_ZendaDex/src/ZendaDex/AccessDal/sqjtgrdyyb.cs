namespace ZendaDex.AccessDal
{
    public partial class SqJtgrdyyb : App.Idal.IJtgrdyybRepository
    {
    }
}
