/*
 * Storage contract for stroke follow-up forms, using the same add, update, delete and query shape
 * as the other stores.
 */
namespace App.Idal
{
    using System.Data;

    internal interface IXnxgStore
    {
        bool Exists(string xnbh);
        int Add(App.Model.StrokeFollowUpForm DataEntity);
        int Update(App.Model.StrokeFollowUpForm DataEntity);
        int Delete(int ID);
        DataTable GetTable(string xnbh);
        DataTable GetTableAll();
        DataTable GetFiels(string columns, string Where);
    }
}
