namespace ZendaDex.SQLServerDal
{
    public partial class SqFncsyxzm : Dal<App.Model.BirthRegistrationForm>, App.Idal.IFncsyxzmRepository
    {
    }
}
