/*
 * Holds a static form reference, a System.Threading timer and two label fields; its constructor
 * and RunFrmJhts have empty bodies.
 */
using System.Threading;
using System.Windows.Forms;

namespace TorbeTro.SelteVia
{
    public class AlveMexActivation
    {
        private static Form _frmMain;

        private System.Threading.Timer _ti;
        public static void RunFrmJhts()
        {
        }

        public AlveMexActivation()
        {
        }

        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label1;
    }
}
