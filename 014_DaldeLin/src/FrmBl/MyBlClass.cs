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

        /// <summary>Lays a container's undocked fields out in rows (the long forms' designers use it instead of one position a field).</summary>
        public static void Flow(Control p, int iWidth)
        {
            int x = 8, y = 8;
            foreach (Control c in p.Controls)
            {
                if (c.Dock != DockStyle.None) continue;
                int w = c is Label ? 70 : c is ButtonBase ? 30 : 110;
                if (x + w > iWidth) { x = 8; y += 27; }
                c.SetBounds(x, y, w, 21);
                x += w + 4;
            }
        }
    }
}
