namespace ZendaDex.AccessDal
{
    public partial class SqmbsfTnb : App.Idal.ITnbStore
    {
    }
}
