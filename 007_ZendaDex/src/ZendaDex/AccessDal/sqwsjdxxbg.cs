using System.Data.OleDb;
using TorbeTro.MyClass;
using App.Model;
namespace ZendaDex.AccessDal
{
    public partial class SqWsjdxxbg : App.Idal.IWsjdxxbgRepository
    {
    }
}
