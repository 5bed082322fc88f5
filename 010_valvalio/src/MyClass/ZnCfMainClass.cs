/*
 * Keeps the sy_set item 数据版本 in step with the version the program carries. The stored value is
 * read into _dt and _strValue. When it differs from ZnCfVer.verData, the row is inserted if it is
 * missing or updated if it exists, with the version passed as a SQL parameter.
 */
using System.Data;
using Configuration.Models;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace valvalio.MyClass;

public class ZnCfMainClass
{
	private decimal _decTotal;

	private decimal _decAmount;

	private string _strValue;

	private readonly MyCommon _mycommon = new MyCommon();

	private readonly Cfgl _cfgl = new Cfgl();

	private DataTable _dt = new DataTable();

	/// <summary>Records the program's data version (ZnCfVer.verData) in sy_set item 数据版本 when the database holds another.</summary>
	public void VerUpdate()
	{
		_dt = RunSqlCommon.GetDataTableSql("select itemvalue from sy_set where itemname='数据版本'");
		// If the helper returns no table, nothing is written.
		if (_dt == null)
		{
			return;
		}
		// An empty result leaves _strValue null, and a null value selects the insert statement
		// below.
		_strValue = _dt.Rows.Count > 0 ? _dt.Rows[0][0].ToString() : null;
		if (_strValue == ZnCfVer.verData)
		{
			return;
		}
		// Whether a row was found decides between insert and update; both statements take the
		// version from @ver.
		string strSql = _strValue == null ? "insert into sy_set (itemname, itemvalue) values ('数据版本', @ver)" : "update sy_set set itemvalue=@ver where itemname='数据版本'";
		DbHelperMsSql.ExecuteSql(strSql, new SqlParameter("@ver", ZnCfVer.verData));
	}
}
