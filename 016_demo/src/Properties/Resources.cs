using System.Drawing;

namespace demo.Properties
{
    /// <summary>The module's images; the first commit has no .resx, so each is blank.</summary>
    public class Resources
    {
        public static Bitmap tool => null;
        public static Bitmap jbcx => null;
        public static Bitmap jbprint => null;
        public static Bitmap jb233 => null;
        public static Bitmap ss22 => null;
        public static Bitmap jb590 => null;
    }
}
