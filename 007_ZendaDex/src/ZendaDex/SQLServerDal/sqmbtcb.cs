namespace ZendaDex.SQLServerDal
{
    public partial class SqMbtcb : Dal<App.Model.ConsultationRecord>, App.Idal.IMbtcbRepository
    {
    }
}
