/*
 * Declares an empty static Program class in the ZnWzGl namespace.
 */
using System.Windows.Forms;
using Configuration.Models;

namespace ZnWzGl {
    static class Program {
    }
}
