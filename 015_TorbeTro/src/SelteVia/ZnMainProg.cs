namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 主程序
    /// </summary>
    public class ZnMainProg
    {
        /// <summary>
        /// 主程序
        /// </summary>
        public ZnMainProg()
        {
        }

        /// <summary>An exception on the window thread is shown, and the program goes on.</summary>
        public static void ApplicationThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            ZnGeneral.JbMess("异常信息：" + e.Exception.Message);
        }

        public static void CurrentDomainUnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            System.Exception ex = e.ExceptionObject as System.Exception;
            ZnGeneral.JbMess("异常信息：" + (ex == null ? "" + e.ExceptionObject : ex.Message));
        }
    }
}
