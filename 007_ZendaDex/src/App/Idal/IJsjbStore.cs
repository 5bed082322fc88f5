/*
 * Storage contract for health assessment forms, looked up by a string code but deleted by integer
 * ID.
 */
namespace App.Idal
{
    using System.Data;

    internal interface IJsjbStore
    {
        bool Exists(string ggxh);
        int Add(App.Model.HealthAssessmentForm DataEntity);
        int Update(App.Model.HealthAssessmentForm DataEntity);
        int Delete(int ID);
        DataTable GetTable(string ggxh);
        DataTable GetTableAll();
        DataTable GetFiels(string columns, string Where);
    }
}
