namespace ZendaDex.SQLServerDal
{
    public partial class SqmbNbb : App.Idal.IMbNbbRepository
    {
    }
}
