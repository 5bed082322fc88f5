namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrkmymxb : Dal<App.Model.VaccinationDetail>, App.Idal.IJtgrkmymxbRepository
    {
    }
}
