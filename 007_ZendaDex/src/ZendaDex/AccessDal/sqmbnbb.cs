namespace ZendaDex.AccessDal
{
    public partial class SqmbNbb : Dal<App.Model.HypertensionFollowUpForm>, App.Idal.IMbNbbRepository
    {
    }
}
