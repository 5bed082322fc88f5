/*
 * Data-access contract for FollowUpRecord: a string-id existence check, add, update, delete by an
 * int USERID, and filtered, full or field-limited DataTable reads.
 */
using System.Data;
using App.Model;
namespace App.Idal
{
	interface IMbsfGxbRepository	{
		bool Exists(string iD);
        int Add(App.Model.FollowUpRecord model);
        int Update(App.Model.FollowUpRecord model);
        int Delete(int USERID);
        DataTable GetTable(string strWhere);
        DataTable GetTableAll();
        DataTable GetFiels(string sFiels, string strWhere);
        }
}
