namespace ZendaDex.AccessDal
{
    public partial class SqFnjbxx : App.Idal.IFnjbxxRepository
    {
    }
}
