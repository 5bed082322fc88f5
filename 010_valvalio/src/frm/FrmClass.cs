/*
 * Holds one shared MyCommon instance for the class; the constructor does nothing.
 */
using valvalio.MyClass;

namespace valvalio.frm
{
    public class FrmClass
    {
        private static readonly MyCommon Mycommon = new MyCommon();

        public FrmClass()
        {
        }
    }
}
