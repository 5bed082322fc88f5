/*
 * A static class whose static constructor calls obvozo.Startup once, before Program is first used.
 */
using System.Windows.Forms;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using ZenriRix;

namespace IxleRen
{
    /// <summary>
    /// 应用程序的主入口点
    /// 药库管理系统
    /// </summary>
    static class Program
    {
        static Program()
        {
            obvozo.Startup();
        }
    }
}
