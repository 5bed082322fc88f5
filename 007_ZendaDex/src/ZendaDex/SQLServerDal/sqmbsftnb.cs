namespace ZendaDex.SQLServerDal
{
    public partial class SqmbsfTnb : App.Idal.ITnbStore
    {
    }
}
