using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace Configuration.Models
{
    /// <summary>
    /// Helper used by the settlement form. Each instance holds its own MyCommon.
    /// </summary>
    public class Cfgl
    {
        readonly MyCommon myCommon1 = new MyCommon();
    }
}
