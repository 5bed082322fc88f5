/*
 * Static fields for a left menu panel and its hashtable array.
 */
using System.Collections;
using System.Windows.Forms;

namespace TorbeTro.SelteVia
{
    public class ZnMenuClass
    {
        private static Panel _panMenuLeft;
        private static Hashtable[] _hsMenuLeft;
    }
}
