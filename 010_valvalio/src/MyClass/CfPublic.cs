using System.Data;
using ZnCfgl.Cls;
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
}
