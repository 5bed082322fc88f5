namespace ZendaDex.SQLServerDal
{
    public partial class SqMbzacj : Dal<App.Model.ApplicationTemplate>, App.Idal.IMbzacjRepository
    {
    }
}
