namespace ZendaDex.SQLServerDal
{
    public partial class SqFnpcpz : Dal<App.Model.EvaluationRecord>, App.Idal.IFnpcpzRepository
    {
    }
}
