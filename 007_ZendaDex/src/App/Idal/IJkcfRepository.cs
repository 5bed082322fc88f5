/*
 * Data-access contract for PrescriptionRecord: a string-key existence check, add, update, an
 * int-key delete, and filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IJkcfRepository
	{
	    bool Exists(string sbbh);
        int Add(App.Model.PrescriptionRecord model);
        int Update(App.Model.PrescriptionRecord model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
