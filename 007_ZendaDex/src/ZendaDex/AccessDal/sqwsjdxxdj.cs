using System.Data.OleDb;
using App.Model;
namespace ZendaDex.AccessDal
{
    public partial class SqWsjdxxdj : Dal<App.Model.InvestigationRecord>, App.Idal.IWsjdxxdjRepository
    {
    }
}
