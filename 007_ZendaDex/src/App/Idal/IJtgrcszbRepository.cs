/*
 * Data-access contract for PersonalMedicalHistory: a string-key existence check, add, update, an
 * int-key delete, and where-filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IJtgrcszbRepository
	{
	    bool Exists(string sbbh);
        int Add(App.Model.PersonalMedicalHistory model);
        int Update(App.Model.PersonalMedicalHistory model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
