/*
 * Data-access contract for UserLocationRecord: a string-key existence check, add, update, an
 * int-key delete, and where-filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
    interface IDwipRepository
	{
        bool Exists(string iD);
        int Add(App.Model.UserLocationRecord model);
        int Update(App.Model.UserLocationRecord model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);
    }
}
