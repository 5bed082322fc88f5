/*
 * Hands a data row to the shared RunSqlCommon.RunDataAdd helper unchanged.
 */
using TorbeTro;

namespace valvalio.MyClass;

public class MyData
{
	private static readonly MyCommon Mycommon = new MyCommon();

	public static void RunDataAdd(System.Data.DataRow dr)
	{
		TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
	}
}
