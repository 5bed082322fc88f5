namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgrkmyymb : Dal<App.Model.VaccineCatalogItem>, App.Idal.IJtgrkmyymbRepository
    {
    }
}
