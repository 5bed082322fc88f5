using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace valvalio.MyClass
{
    public class MyFunction
    {   
        /// <summary>
        /// This static field is created once, when the class is first used.
        /// </summary>
        private static readonly MyCommon mycommon = new MyCommon();      
        /// <summary>
        /// Callers in this assembly go through this single exit method.
        /// </summary>
        public static void SysExit() {
            TorbeTro.SelteVia.ZnGeneral.SysExit();
        }

        public static void RunFile(string strFile)
        {
            ZnGeneral.RunFile(strFile);
        }
    }
}
