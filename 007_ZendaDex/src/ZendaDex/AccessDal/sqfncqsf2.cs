namespace ZendaDex.AccessDal
{
    public partial class SqFncqsf2 : Dal<App.Model.PregnancyCheckupForm2>, App.Idal.IFncqsf2Repository
    {
    }
}
