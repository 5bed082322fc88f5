using System.Data;
using System.Linq;
using System.Reflection;

namespace ZendaDex.DALFactory
{
    /// <summary>
    /// 数据访问公共部分: the one routine of both DALs. The model's fields (_name, its only store) go to the columns of the
    /// same names in the table named after the DAL class (SqJtgrb → sq_jtgrb), key column id; values go as @p0, @p1 ...
    /// </summary>
    public abstract class DalBase<T>
    {
        private static readonly FieldInfo[] Cols = typeof(T).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.Name != "_id").ToArray();
        private static readonly FieldInfo Id = typeof(T).GetField("_id", BindingFlags.NonPublic | BindingFlags.Instance);

        private string Table { get { return GetType().Name.ToLower().Insert(2, "_"); } }

        protected abstract DataTable Query(string sql, object[] values);

        /// <summary>Runs the statement: the new row's id when identity is set, else the rows it touched.</summary>
        protected abstract int Execute(string sql, object[] values, bool identity);

        private object[] Values(T model) { return Cols.Select(f => f.GetValue(model)).ToArray(); }

        public bool Exists(string id) { return Query("select id from [" + Table + "] where id=@p0", new object[] { int.Parse(id) }).Rows.Count > 0; }

        /// <summary>Inserts the model; the new id.</summary>
        public int Add(T model)
        {
            return Execute(string.Format("insert into [{0}] ({1}) values ({2})", Table, string.Join(",", Cols.Select(f => "[" + f.Name.Substring(1) + "]")),
                string.Join(",", Cols.Select((f, i) => "@p" + i))), Values(model), true);
        }

        /// <summary>Writes the model back to its row by id.</summary>
        public int Update(T model)
        {
            return Execute(string.Format("update [{0}] set {1} where id=@p{2}", Table, string.Join(",", Cols.Select((f, i) => "[" + f.Name.Substring(1) + "]=@p" + i)), Cols.Length),
                Values(model).Concat(new[] { Id.GetValue(model) }).ToArray(), false);
        }

        public int Delete(int id) { return Execute("delete from [" + Table + "] where id=@p0", new object[] { id }, false); }

        public DataTable GetTable(string strWhere) { return GetFiels("*", strWhere); }

        public DataTable GetTableAll() { return GetFiels("*", ""); }

        /// <summary>The fields of the rows matching the where text (all rows when empty); the DataTable is named after the table.</summary>
        public DataTable GetFiels(string sFiels, string strWhere)
        {
            DataTable dt = Query("select " + sFiels + " from [" + Table + "]" + (string.IsNullOrEmpty(strWhere) ? "" : " where " + strWhere), new object[0]);
            dt.TableName = Table;
            return dt;
        }
    }
}
