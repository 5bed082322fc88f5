namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrefzb : Dal<App.Model.ExamRecord>, App.Idal.IJtgrefzbRepository
    {
    }
}
