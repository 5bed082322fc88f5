namespace ZendaDex.AccessDal
{
    public partial class SqMbgxb : Dal<App.Model.DiseaseSurvey>, App.Idal.IMbgxbRepository
    {
    }
}
