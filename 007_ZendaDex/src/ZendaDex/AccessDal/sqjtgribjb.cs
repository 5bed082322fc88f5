namespace ZendaDex.AccessDal
{
    public partial class SqJtgribjb : Dal<App.Model.FamilyMemberExamination>, App.Idal.IJtgribjbRepository
    {
    }
}
