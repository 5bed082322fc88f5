using System.Data;
using ZnCfgl.Cls;

namespace valvalio.MyClass;

/// <summary>
/// Each instance keeps its own decimal totals, value string and table, plus its own MyCommon and
/// Cfgl.
/// </summary>
public class ZnCfMainClass
{
	private decimal _decTotal;

	private decimal _decAmount;

	private string _strValue;

	private readonly MyCommon _mycommon = new MyCommon();

	private readonly Cfgl _cfgl = new Cfgl();

	private DataTable _dt = new DataTable();
}
