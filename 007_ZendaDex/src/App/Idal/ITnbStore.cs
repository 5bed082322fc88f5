/*
 * Storage contract for diabetes follow-up forms, with a single-code lookup, a full-table read and
 * a filtered column query.
 */
namespace App.Idal
{
    using System.Data;

    internal interface ITnbStore
    {
        bool Exists(string tnbbh);
        int Add(App.Model.DiabetesFollowUpForm DataEntity);
        int Update(App.Model.DiabetesFollowUpForm DataEntity);
        int Delete(int ID);
        DataTable GetTable(string tnbbh);
        DataTable GetTableAll();
        DataTable GetFiels(string columns, string Where);
    }
}
