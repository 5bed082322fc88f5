namespace ZendaDex.AccessDal
{
    public partial class SqJtgrdyyb : Dal<App.Model.MedicationRecord>, App.Idal.IJtgrdyybRepository
    {
    }
}
