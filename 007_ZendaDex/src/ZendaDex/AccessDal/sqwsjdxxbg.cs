using System.Data.OleDb;
using App.Model;
namespace ZendaDex.AccessDal
{
    public partial class SqWsjdxxbg : Dal<App.Model.InfoChangeRecord>, App.Idal.IWsjdxxbgRepository
    {
    }
}
