namespace ZendaDex.AccessDal
{
    public partial class SqJkcf : Dal<App.Model.PrescriptionRecord>, App.Idal.IJkcfRepository
    {
    }
}
