/*
 * Declares the static Program class of the EvlaRix namespace, which has no members.
 */
using System.Windows.Forms;

namespace EvlaRix
{
    static class Program
    {
    }
}
