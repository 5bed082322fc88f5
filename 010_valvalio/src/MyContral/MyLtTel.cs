/*
 * A UserControl that wraps a native telephony library through P/Invoke declarations in two DLLs.
 * The calls cover DTMF dialling, hook state, serial checks, system start and shutdown, number
 * dialling, caller ID and callback registration. Per-channel state sits in a fixed array alongside
 * channel counters, two timers and an INI path beside the program.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class MyLtTel : UserControl
	{
		/// <summary>
		/// Native code calls back with this signature. A delegate passed to LT_SetCallbackFun must
		/// stay referenced, for example in P2Uc, or the garbage collector may reclaim it while
		/// native code still holds the pointer.
		/// </summary>
		public delegate void Post2UserCallBack(int type, int channel, int param, IntPtr lParam);

		private IContainer components = null;

		private string runTelHome;

		private string runTelGo;

		private int channelCount;

		private int channelIndex;

		/// <summary>
		/// Holds 1001 slots, for indices 0 to 1000; any channel index above 1000 throws
		/// IndexOutOfRangeException.
		/// </summary>
		private readonly int[] channelStates = new int[1001];

		private readonly string configPath = Application.StartupPath + "\\ZnLdConifg.ini";

		public Post2UserCallBack P2Uc;

		private int tickCount;

		private int waitCount;

		private Timer timer1;

		private Timer timer2;

		private Label label1;

		private Button button1;

		private Button button2;

		private Button button3;

		private Button button4;

		public string RunTelHome
		{
			get
			{
				return runTelHome;
			}
			set
			{
				runTelHome = value;
			}
		}

		public string RunTelGo
		{
			get
			{
				return runTelGo;
			}
			set
			{
				runTelGo = value;
			}
		}

		[DllImport("LTShowRec.DLL")]
		public static extern int DiaDTMF(int channel, byte digit);

		[DllImport("LTShowRec.DLL")]
		public static extern void GetKHTState(int channel, ref short state);

		[DllImport("LTMainDll.DLL")]
		public static extern int LT_CheckSerialNo(int channel, int serialNo);

		[DllImport("LTMainDll.DLL")]
		public static extern int LT_CloseSystem(int handle);

		/// <summary>
		/// VBByRefStr passes the string as a writable buffer, and changes made by native code are
		/// copied back into number.
		/// </summary>
		[DllImport("LTMainDll.DLL")]
		public static extern int LT_DialNumber(int channel, [MarshalAs(UnmanagedType.VBByRefStr)] ref string number);

		[DllImport("LTMainDll.DLL")]
		public static extern string LT_GetCallerID(int channel);

		[DllImport("LTMainDll.DLL")]
		public static extern int LT_InitializeSystem(int handle, int mode);

		/// <summary>
		/// Two overloads bind the same entry point: this one passes a raw int, while the one below
		/// lets the marshaller turn a delegate into a function pointer.
		/// </summary>
		[DllImport("LTMainDll.DLL")]
		public static extern void LT_SetCallbackFun(int callback, int userData);

		[DllImport("LTMainDll.DLL")]
		public static extern int LT_SetChannelNumber(int channel, int p1, int number);

		[DllImport("LTMainDll.DLL")]
		public static extern int LT_TelHookOnOff(int channel, byte onOff);

		[DllImport("LTMainDll.DLL")]
		public static extern void LT_SetCallbackFun(Post2UserCallBack callback, int userData);

		public MyLtTel()
		{
			InitializeComponent();
		}
	}
}
