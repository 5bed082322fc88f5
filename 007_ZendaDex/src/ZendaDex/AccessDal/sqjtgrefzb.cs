namespace ZendaDex.AccessDal
{
    public partial class SqJtgrefzb : Dal<App.Model.ExamRecord>, App.Idal.IJtgrefzbRepository
    {
    }
}
