namespace ZendaDex.AccessDal
{
    public partial class SqJtgrkmyymb : Dal<App.Model.VaccineCatalogItem>, App.Idal.IJtgrkmyymbRepository
    {
    }
}
