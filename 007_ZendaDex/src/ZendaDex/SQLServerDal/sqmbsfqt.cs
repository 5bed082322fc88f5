namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfQt : App.Idal.IQtStore
    {
    }
}
