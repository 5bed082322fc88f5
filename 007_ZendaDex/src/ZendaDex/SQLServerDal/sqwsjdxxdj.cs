using System.Data.SqlClient;
using App.Model;
namespace ZendaDex.SQLServerDal
{
    public partial class SqWsjdxxdj : Dal<App.Model.InvestigationRecord>, App.Idal.IWsjdxxdjRepository
    {
    }
}
