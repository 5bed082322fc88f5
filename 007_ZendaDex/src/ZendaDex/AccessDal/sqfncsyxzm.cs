namespace ZendaDex.AccessDal
{
    public partial class SqFncsyxzm : Dal<App.Model.BirthRegistrationForm>, App.Idal.IFncsyxzmRepository
    {
    }
}
