namespace ZendaDex.AccessDal
{
    public partial class SqmbsfQt : Dal<App.Model.OtherRecordForm>, App.Idal.IQtStore
    {
    }
}
