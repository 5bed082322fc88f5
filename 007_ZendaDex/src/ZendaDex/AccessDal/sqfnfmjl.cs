namespace ZendaDex.AccessDal
{
    public partial class SqFnfmjl : Dal<App.Model.InventionRecord>, App.Idal.IFnfmjlRepository
    {
    }
}
