using System.Data.SqlClient;
using App.Model;
namespace ZendaDex.SQLServerDal
{
    public partial class SqWsjdxxbg : Dal<App.Model.InfoChangeRecord>, App.Idal.IWsjdxxbgRepository
    {
    }
}
