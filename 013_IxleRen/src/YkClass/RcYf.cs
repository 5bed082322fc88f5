using TorbeTro.SelteVia;
using valvalio.MyClass;
namespace IxleRen.YkClass
{
	public class RcYf
	{
		/// <summary>
		/// Static, so every RcYf shares this single MyCommon instance.
		/// </summary>
		private static readonly MyCommon Mycommon = new MyCommon();
	}
}
