namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfQt : Dal<App.Model.OtherRecordForm>, App.Idal.IQtStore
    {
    }
}
