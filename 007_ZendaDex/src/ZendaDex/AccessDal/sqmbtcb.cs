namespace ZendaDex.AccessDal
{
    public partial class SqMbtcb : Dal<App.Model.ConsultationRecord>, App.Idal.IMbtcbRepository
    {
    }
}
