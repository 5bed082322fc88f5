namespace ZendaDex.SQLServerDal
{
    public partial class SqFnjbxx : App.Idal.IFnjbxxRepository
    {
    }
}
