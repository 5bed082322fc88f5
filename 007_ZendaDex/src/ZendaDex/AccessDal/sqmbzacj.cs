namespace ZendaDex.AccessDal
{
    public partial class SqMbzacj : Dal<App.Model.ApplicationTemplate>, App.Idal.IMbzacjRepository
    {
    }
}
