using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
namespace DaldeLin.FrmBl
{
    /// <summary>
    /// Shared helper whose static table and common helper are used by every caller in the process.
    /// </summary>
    public class MyBlClass
    {
        private static DataTable _dtBlfzxx1;
        static readonly valvalio.MyClass.MyCommon Mycommon=new valvalio.MyClass.MyCommon();
    }
}
