namespace ZendaDex.SQLServerDal
{
    public partial class SqJtgribjb : Dal<App.Model.FamilyMemberExamination>, App.Idal.IJtgribjbRepository
    {
    }
}
