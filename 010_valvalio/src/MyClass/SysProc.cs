/*
 * Opens the help window. The no-argument SysHelp shows all topics and SysHelp(int) shows one
 * topic; both call SysHelp(bool, int), which shows a non-modal FrmHelp.
 */
using System.Windows.Forms;
using valvalio.frm;
using System.Runtime.InteropServices;

namespace valvalio.MyClass;

public partial class SysProc
{
	[DllImport("winInet.dll")]
	private static extern bool InternetGetConnectedState(ref int flags, int reserved);

	public static void SysHelp()
	{
		SysHelp(true, 0);
	}

	public static void SysHelp(int intSxh)
	{
		SysHelp(false, intSxh);
	}

	/// <summary>The help window: all topics (bAll) or topic intSxh.</summary>
	public static void SysHelp(bool bAll, int intSxh)
	{
		new FrmHelp(bAll, intSxh).Show();
	}
}
