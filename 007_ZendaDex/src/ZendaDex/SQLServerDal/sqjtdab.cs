namespace ZendaDex.SQLServerDal
{
    public partial class SqJtdab : Dal<App.Model.FamilyArchive>, App.Idal.IJtdabRepository
    {
    }
}
