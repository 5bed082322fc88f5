namespace ZendaDex.SQLServerDal
{
    public partial class SqJkcf : Dal<App.Model.PrescriptionRecord>, App.Idal.IJkcfRepository
    {
    }
}
