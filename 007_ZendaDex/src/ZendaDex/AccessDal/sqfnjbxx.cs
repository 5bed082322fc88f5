namespace ZendaDex.AccessDal
{
    public partial class SqFnjbxx : Dal<App.Model.BasicInformation>, App.Idal.IFnjbxxRepository
    {
    }
}
