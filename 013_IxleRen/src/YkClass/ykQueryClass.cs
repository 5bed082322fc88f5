/*
 * Each instance calls CfPublic.GetYbLx() once, in its constructor, and keeps the result in
 * _strYbLx.
 */
using valvalio.MyClass;
namespace IxleRen.YkClass
{
	public class YkQueryClass
	{
		private static readonly MyCommon Mycommon = new MyCommon();
		private readonly string _strYbLx;
		public YkQueryClass()
		{
			this._strYbLx = CfPublic.GetYbLx();
		}
	}
}
