using System.Windows.Forms;
using TorbeTro;

namespace valvalio.MyClass;

/// <summary>
/// Only a shared MyCommon instance is declared here.
/// </summary>
public class MyProc
{
	private static readonly MyCommon Mycommon = new MyCommon();

	/// <summary>1 when the update folder (dbconfig.ini UpdatePath) holds a file newer than the program's copy, else 0.</summary>
	public static int GetServerFiles()
	{
		string strPath = Mycommon.IniRead("dbconfig.ini", "UpdatePath", true);
		if (strPath.Length == 0 || !System.IO.Directory.Exists(strPath))
		{
			return 0;
		}
		foreach (string strFile in System.IO.Directory.GetFiles(strPath))
		{
			string strLocal = System.IO.Path.Combine(Application.StartupPath, System.IO.Path.GetFileName(strFile));
			if (!System.IO.File.Exists(strLocal) || System.IO.File.GetLastWriteTime(strFile) > System.IO.File.GetLastWriteTime(strLocal))
			{
				return 1;
			}
		}
		return 0;
	}
}
