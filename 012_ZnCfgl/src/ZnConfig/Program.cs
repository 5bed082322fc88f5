/*
 * Declares a static Program class in the ZnConfig namespace, with no members.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace ZnConfig
{
    static class Program
    {
        
    }
}
