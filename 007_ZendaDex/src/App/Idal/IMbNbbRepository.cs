/*
 * Data-access contract for HypertensionFollowUpForm, used by MbNbbLogic: a string-id existence
 * check, add, update, an int-key delete, and DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IMbNbbRepository	{
		bool Exists(string iD);
        int Add(App.Model.HypertensionFollowUpForm model);
        int Update(App.Model.HypertensionFollowUpForm model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
