/*
 * Entry point: it installs global exception handlers and shows a login dialog, then runs the main
 * form only when that dialog returns OK.
 */
#region

using System;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using ZnYsbhq.Frm;

#endregion

namespace ZnYsbhq
{
    internal static partial class Program
    {
        /// <summary>
        ///     应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                // CatchException sends UI-thread exceptions to the ThreadException handler instead
                // of crashing, so these handlers must be set before any form is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += ApplicationThreadException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                var frmLogin = new FrmLogin();
                var dr = frmLogin.ShowDialog();
                frmLogin.Dispose();
                if (dr == DialogResult.OK)
                {
                    Application.Run(new FrmYsMain());
                }
            }
            catch (Exception ex)
            {
                // Any exception during start-up is shown as a message and the application exits
                // through ZnGeneral.SysExit.
                MessageBox.Show(ex.Message);
                ZnGeneral.SysExit();
            }
        }
    }
}
