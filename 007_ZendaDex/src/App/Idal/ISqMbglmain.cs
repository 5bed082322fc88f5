/*
 * Data-access contract for the SqMbglmain model: a string-key existence check, add, update, an
 * int-key delete, and three DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface ISqMbglmain
	{
		bool Exists(string sbbh);
        int Add(App.Model.SqMbglmain model);
        int Update(App.Model.SqMbglmain model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
