/*
 * Data-access contract for DiseaseFollowUpForm: a string-key existence check, add, update, an
 * int-key delete, and filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IMbxnxgRepository
	{
	    bool Exists(string sbbh);
        int Add(App.Model.DiseaseFollowUpForm model);
        int Update(App.Model.DiseaseFollowUpForm model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
