namespace ZendaDex.AccessDal
{
    public partial class SqmbsfQt : App.Idal.IQtStore
    {
    }
}
