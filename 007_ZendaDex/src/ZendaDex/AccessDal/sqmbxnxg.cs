namespace ZendaDex.AccessDal
{
    public partial class SqMbxnxg : App.Idal.IMbxnxgRepository
    {
    }
}
