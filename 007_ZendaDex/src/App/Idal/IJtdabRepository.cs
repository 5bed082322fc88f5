/*
 * Data-access contract for FamilyArchive: a string-id existence check, add, update, an int-key
 * delete, and filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IJtdabRepository
	{
	    bool Exists(string id);
        int Add(App.Model.FamilyArchive model);
        int Update(App.Model.FamilyArchive model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
