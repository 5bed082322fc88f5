using System;
using System.Threading;
using System.Windows.Forms;

namespace ZnYsbhq
{
    internal static partial class Program
    {
        /// <summary>An error on the window thread is shown and the program goes on.</summary>
        private static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show((e.ExceptionObject as Exception)?.Message ?? "" + e.ExceptionObject);
        }
    }
}
