/*
 * Data-access contract for the SqRttyda model, held by Logic.SqRttyda: a string-key existence
 * check, add, update, int-key delete, DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface ISqRttyda
	{
		bool Exists(string sbbh);
        int Add(App.Model.SqRttyda model);
        int Update(App.Model.SqRttyda model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
