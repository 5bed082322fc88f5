namespace ZendaDex.SQLServerDal
{
    public partial class SqFnfcfz : Dal<App.Model.MaternalRiskAssessment>, App.Idal.IFnfcfzRepository
    {
    }
}
