namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrb : Dal<App.Model.PersonalArchive>, App.Idal.IJtgrbRepository
    {
    }
}
