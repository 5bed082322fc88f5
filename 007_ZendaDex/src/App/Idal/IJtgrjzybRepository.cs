/*
 * Data-access contract for FamilyMemberDischargeRecord: a string-key existence check, add, update,
 * an int-key delete, and where-filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IJtgrjzybRepository
	{
	    bool Exists(string sbbh);
        int Add(App.Model.FamilyMemberDischargeRecord model);
        int Update(App.Model.FamilyMemberDischargeRecord model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
