using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnybIybWelriRen.MyClass
{
    /// <summary>The entry 001 InterfaceType loads from ZnybIybWelriRen.dll: 024's MenuClass under the name the loader builds.</summary>
    public class MenuClass
    {
        public static void InZy() => MelnoVex.MyClass.MenuClass.InZy();

        public static void Add(ToolStripDropDownButton tsddb, Form[] mdiChildren, DockPanel dockPanel) => MelnoVex.MyClass.MenuClass.Add(tsddb, mdiChildren, dockPanel);
    }
}
