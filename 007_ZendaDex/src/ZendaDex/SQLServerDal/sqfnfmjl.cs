namespace ZendaDex.SQLServerDal
{
    public partial class SqFnfmjl : Dal<App.Model.InventionRecord>, App.Idal.IFnfmjlRepository
    {
    }
}
