namespace ZendaDex.AccessDal
{
    public partial class SqmbNbb : App.Idal.IMbNbbRepository
    {
    }
}
