/*
 * Storage contract for follow-up visit records: writes return an int, while every lookup returns a
 * DataTable.
 */
namespace App.Idal
{
    using System.Data;

    internal interface IGxyStore
    {
        bool Exists(string sbbh);
        int Add(App.Model.FollowUpVisitRecord DataEntity);
        int Update(App.Model.FollowUpVisitRecord DataEntity);
        int Delete(int ID);
        DataTable GetTable(string sbbh);
        DataTable GetTableAll();
        DataTable GetFiels(string columns, string Where);
    }
}
