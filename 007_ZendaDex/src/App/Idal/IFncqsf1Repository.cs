/*
 * Declares access to PregnancyCheckupForm1 records: a string-key existence check, add, update, an
 * int-key delete, and filtered, full or field-limited table reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IFncqsf1Repository
	{
	    bool Exists(string sbbh);
        int Add(App.Model.PregnancyCheckupForm1 model);
        int Update(App.Model.PregnancyCheckupForm1 model);
        int Delete(int Yhm);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);

	}
}
