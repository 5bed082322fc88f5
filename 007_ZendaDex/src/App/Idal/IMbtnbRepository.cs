/*
 * Data-access contract for TreatmentNotice: a string-key existence check, add, update, an int-key
 * delete, and filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IMbtnbRepository
	{
	    bool Exists(string sbbh);
        int Add(App.Model.TreatmentNotice model);
        int Update(App.Model.TreatmentNotice model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
