namespace ZendaDex.AccessDal
{
    public partial class SqQymcb : Dal<App.Model.EnterpriseNameList>, App.Idal.IQymcbRepository
    {
    }
}
