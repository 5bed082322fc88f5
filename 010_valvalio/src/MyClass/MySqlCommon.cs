/*
 * Static pass-throughs to the shared MySql helper. Both SqlCquery overloads return a DataTable
 * built from a field list, a table and a where clause, and the second overload adds an order
 * clause. GetFiels forwards a list of tables.
 */
using System.Windows.Forms;

namespace valvalio.MyClass;

public class MySqlCommon
{
	public static System.Data.DataTable SqlCquery(string strFields, string strTable, string strWhere)
	{
		return TorbeTro.MyDataConnection.MySql.GetDataTable(strFields, strTable, strWhere);
	}

	public static System.Data.DataTable SqlCquery(string strFields, string strTable, string strWhere, string strOrder)
	{
		return TorbeTro.MyDataConnection.MySql.GetDataTable(strFields, strTable, strWhere, strOrder);
	}

	public static string GetFiels(string[] strTables)
	{
		return TorbeTro.MyDataConnection.MySql.GetFiels(strTables);
	}
}
