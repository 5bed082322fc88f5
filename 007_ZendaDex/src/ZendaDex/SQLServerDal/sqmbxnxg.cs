namespace ZendaDex.SQLServerDal
{
    public partial class SqMbxnxg : App.Idal.IMbxnxgRepository
    {
    }
}
