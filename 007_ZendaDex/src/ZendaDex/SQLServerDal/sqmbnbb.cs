namespace ZendaDex.SQLServerDal
{
    public partial class SqmbNbb : Dal<App.Model.HypertensionFollowUpForm>, App.Idal.IMbNbbRepository
    {
    }
}
