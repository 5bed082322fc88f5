namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrdyyb : Dal<App.Model.MedicationRecord>, App.Idal.IJtgrdyybRepository
    {
    }
}
