/*
 * Hides the PH column of the given grid through the shared C1 grid helper.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace valvalio.MyClass;

public class YpKcClass
{
	private static readonly MyCommon _mycommon = new MyCommon();

	public static void ColHidePh(MyC1FlexGrid grid)
	{
		MyC1GridClass.C1GridColHide(grid, "PH");
	}
}
