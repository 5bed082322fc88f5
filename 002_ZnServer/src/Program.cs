using System;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using ZnServer.Cls;
using valvalio.MyClass;

namespace ZnServer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
			// Counts processes with this process's name; the count includes the current process,
			// so more than one means another instance is already running.
			// by name: asking the name of a process that has just ended throws (Mono lists such processes)
			var lo = System.Diagnostics.Process.GetProcessesByName( System.Diagnostics.Process.GetCurrentProcess().ProcessName );
			int num = 0;
			foreach ( System.Diagnostics.Process p in lo )
			{
				if ( p.ProcessName == System.Diagnostics.Process.GetCurrentProcess().ProcessName )
				{
					//不指定进程号,返回进程数组,获取数组的长度;//进程数加1
					num++;
					// Stops counting at two, because that is enough to decide.
					if ( num > 1 ) break;//跳出 foreach 语句
				}
			}

			if ( num > 1 )
			{
                TorbeTro.SelteVia.ZnGeneral.JbMess( "该系统已经在运行中。", 5 );
                MyFunction.SysExit();
			}

            // The window opens only when the server check returns a table; null ends the program.
            Hashtable _Ht = ZnServer.Cls.MyServerJh.IsServerJh();
			if (_Ht != null )
			{
				Application.EnableVisualStyles();
				Application.DoEvents();//执行消息讯后美化界面
				Application.Run( new FrmMain() );// 运行窗口
			} 
			else
			{
				MyFunction.SysExit();
			}
		}

        /// <summary>
        /// Runs the shared startup before Main executes.
        /// </summary>
        static Program()
        {
            obvozo.Startup();
        }
    }
}
