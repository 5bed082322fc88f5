namespace ZendaDex.SQLServerDal
{
    public partial class SqMbzl : Dal<App.Model.ApplicationTemplateList>, App.Idal.IMbzlRepository
    {
    }
}
