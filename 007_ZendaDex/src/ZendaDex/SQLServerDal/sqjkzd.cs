namespace ZendaDex.SQLServerDal
{
    public partial class SqJkzd : Dal<App.Model.DiagnosisRecord>, App.Idal.IJkzdRepository
    {
    }
}
