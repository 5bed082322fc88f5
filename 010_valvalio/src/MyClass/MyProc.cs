using System.Windows.Forms;
using TorbeTro;

namespace valvalio.MyClass;

/// <summary>
/// Only a shared MyCommon instance is declared here.
/// </summary>
public class MyProc
{
	private static readonly MyCommon Mycommon = new MyCommon();
}
