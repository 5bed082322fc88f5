/*
 * Data-access contract for InfoChangeRecord: a string Yhm existence check, add, update, an int Yhm
 * delete, and filtered, full or field-limited reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IWsjdxxbgRepository	{
		bool Exists(string Yhm);
        int Add(App.Model.InfoChangeRecord model);
        int Update(App.Model.InfoChangeRecord model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
