using System.Data.SqlClient;
using TorbeTro.MyClass;
using App.Model;
namespace ZendaDex.SQLServerDal
{
    public partial class SqWsjdxxbg : App.Idal.IWsjdxxbgRepository
    {
    }
}
