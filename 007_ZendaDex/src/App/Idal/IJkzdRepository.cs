/*
 * Data-access contract for DiagnosisRecord, used by JkzdLogic: a string-key existence check, add,
 * update, an int-key delete, and three DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IJkzdRepository
	{
        bool Exists(string id);
        int Add(App.Model.DiagnosisRecord model);
        int Update(App.Model.DiagnosisRecord model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
