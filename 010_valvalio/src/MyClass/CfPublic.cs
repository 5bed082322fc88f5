using System.Data;
using Configuration.Models;
using TorbeTro.MyControl;

namespace valvalio.MyClass;

/// <summary>
/// Holds process-wide settings. Every static field is shared by all callers, while IsDw belongs to
/// each instance.
/// </summary>
public class CfPublic
{
	public static string StrSounLx = "";

	private static readonly Cfgl _cfgl = new Cfgl();

	public static string StrYpJk = "";

	public bool IsDw = false;

	public static bool IsCfJkc;

	public static bool IsMzzyJkc;

	private static DataTable DtSpSet;

	private static readonly MyCommon _mycommon = new MyCommon();

	public static bool IsCfqzjf;

	public static bool IsMzqzjf;

	public static bool IsZyqzjf;

	private static DataTable _dtCfFytcbM;

	public static bool isKcx;

	public static bool isKcz;

	/// <summary>The system setting (sy_set) of the name; sy_set is read once.</summary>
	public static string GetSqlCfg(string strName)
	{
		if (DtSpSet == null) DtSpSet = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_set");
		return _mycommon.GetSY_SET(DtSpSet ?? new DataTable(), strName, "itemvalue");
	}

	/// <summary>The insurance region code (sy_set 医保类型: GZ, JX, GX ...; "" for none).</summary>
	public static string GetYbLx()
	{
		return GetSqlCfg("医保类型");
	}

	/// <summary>Appends the fee-table rows (多发明细) to the prescription items as priced items.</summary>
	public static void DtCfxbAdd(ref DataTable dtCfq, DataTable dtFyb)
	{
		foreach (DataRow drFy in dtFyb.Rows)
		{
			if (drFy["YP_FYM"].ToString() == "合计") continue;
			DataRow dr = dtCfq.NewRow();
			dr["XMBM"] = drFy["YP_XMBM"];
			dr["XY_YM"] = drFy["YP_MC"];
			dr["YPMC"] = drFy["YP_MC"];
			dr["XY_ZJL"] = 1;
			dr["XY_SJ"] = drFy["FY_JE"];
			dr["XY_SE"] = drFy["FY_JE"];
			dtCfq.Rows.Add(dr);
		}
	}
}
