using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using ObleNor.Frm;
using valvalio.MyClass;
using valvalio.MyContral;
namespace IxleRen.YkClass
{
	public class ZnYkClass
	{
		private static readonly MyCommon Mycommon = new MyCommon();
		public static void GetHelp()
		{
			ZnGeneral.JbMess("需要先在药品基本信息表中：\r\n\r\n设置抗菌药类别、抗菌分级管理、DDD值、DDD单位。");
		}
	}
	public class ZnYySound
	{
		private static readonly MyCommon Mycommon = new MyCommon();
		/// <summary>
		/// Both settings are read once, when the type is first used; later changes need a restart.
		/// </summary>
		private static readonly string StrPortCur = valvalio.MyClass.CfPublic.GetSqlCfg("Query语音系统端口");
		private static readonly string StrSoundStyle = valvalio.MyClass.CfPublic.GetSqlCfg("MacSoft");
		/// <summary>
		/// SFQDll.dll is only resolved on the first call; if absent, that call throws
		/// DllNotFoundException.
		/// </summary>
		[DllImport("SFQDll.dll")]
		private static extern void SendToSFQ(string port, string style, string content, string counter, string reserved);
	}
}
