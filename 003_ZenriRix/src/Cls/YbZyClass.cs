using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;

namespace ZenriRix.Cls
{
    /// <summary>
    /// Holds only static state, so every instance shares one MyCommon, one Cfgl and one insurance
    /// type read at type load.
    /// </summary>
    public class YbZyClass
    {
		static readonly MyCommon _mycommon = new MyCommon();
		static readonly Cfgl _cfgl = new Cfgl();
		static DataTable _dtYpxxb;
		static readonly string _strYb = CfPublic.GetYbLx();

    }
}
