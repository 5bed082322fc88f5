namespace ZendaDex.SQLServerDal
{
    public partial class SqMbtnb : Dal<App.Model.TreatmentNotice>, App.Idal.IMbtnbRepository
    {
    }
}
