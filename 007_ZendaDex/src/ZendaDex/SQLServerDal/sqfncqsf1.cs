namespace ZendaDex.SQLServerDal
{
    public partial class SqFncqsf1 : Dal<App.Model.PregnancyCheckupForm1>, App.Idal.IFncqsf1Repository
    {
    }
}
