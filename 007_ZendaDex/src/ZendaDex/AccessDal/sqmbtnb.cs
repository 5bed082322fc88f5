namespace ZendaDex.AccessDal
{
    public partial class SqMbtnb : Dal<App.Model.TreatmentNotice>, App.Idal.IMbtnbRepository
    {
    }
}
