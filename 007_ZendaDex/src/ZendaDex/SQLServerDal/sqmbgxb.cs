namespace ZendaDex.SQLServerDal
{
    public partial class SqMbgxb : Dal<App.Model.DiseaseSurvey>, App.Idal.IMbgxbRepository
    {
    }
}
