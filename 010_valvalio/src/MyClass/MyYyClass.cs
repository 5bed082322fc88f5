using System.Windows.Forms;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace valvalio.MyClass;

/// <summary>
/// Only a shared MyCommon instance is declared here.
/// </summary>
public class MyYyClass
{
	private static readonly MyCommon Mycommon = new MyCommon();
}
