namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrbtjb : Dal<App.Model.PhysicalExamRecord>, App.Idal.IJtgrbtjbRepository
    {
    }
}
