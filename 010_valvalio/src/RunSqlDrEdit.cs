/*
 * Holds one shared static MyCommon instance and a static string that starts empty.
 */
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace valvalio
{
    public class RunSqlDrEdit
    {
        static readonly valvalio.MyClass.MyCommon Mycommon = new valvalio.MyClass.MyCommon();
        static string _stype = "";
    }
}
