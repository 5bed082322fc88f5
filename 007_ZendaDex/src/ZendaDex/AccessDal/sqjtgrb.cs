namespace ZendaDex.AccessDal
{
    public partial class SqJtgrb : Dal<App.Model.PersonalArchive>, App.Idal.IJtgrbRepository
    {
    }
}
