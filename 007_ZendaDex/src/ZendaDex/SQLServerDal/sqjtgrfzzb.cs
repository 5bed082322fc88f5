namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrfzzb : Dal<App.Model.HospitalRecord>, App.Idal.IJtgrfzzbRepository
    {
    }
}
