/*
 * Data-access contract for the App.Model.JmUserb type: a string user-ID existence check, add,
 * update, an int-key delete, and DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
    interface IJmUserb
    {
        bool Exists(string userID);
        int Add(App.Model.JmUserb model);
        int Update(App.Model.JmUserb model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);
    }
}
