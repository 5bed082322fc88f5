namespace App.Idal
{
    using System.Data;

    internal interface IQtStore
    {
        bool Exists(string ccbh);
        int Add(App.Model.OtherRecordForm DataEntity);
        int Update(App.Model.OtherRecordForm DataEntity);
        int Delete(int ID);
        DataTable GetTable(string ccbh);
        DataTable GetTableAll();
        /// <summary>
        /// Takes the column list and the filter condition as plain strings.
        /// </summary>
        DataTable GetFiels(string columns, string Where);
    }
}
