/*
 * Data-access contract for ComplaintHandlingRecord: a string-key existence check, add, update, an
 * int-key delete, and where-filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IJtgrmzswtbRepository
	{
		bool Exists(string sbbh);
        int Add(App.Model.ComplaintHandlingRecord model);
        int Update(App.Model.ComplaintHandlingRecord model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
