/*
 * Data-access contract for InvestigationRecord: a string-id existence check, add, update, an
 * int-key delete, and filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IWsjdxxdjRepository	{
		bool Exists(string iD);
        int Add(App.Model.InvestigationRecord model);
        int Update(App.Model.InvestigationRecord model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
