/*
 * Declares the class MyTextShadow, which has no members.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
//文字阴影类
namespace valvalio.MyClass
{
    class MyTextShadow
    {

    }
}
