namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrcszb : Dal<App.Model.PersonalMedicalHistory>, App.Idal.IJtgrcszbRepository
    {
    }
}
