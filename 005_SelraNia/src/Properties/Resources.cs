using System.Drawing;

namespace SelraNia.Properties
{
    /// <summary>The module's images; the first commit has no .resx, so each is blank.</summary>
    public class Resources
    {
        public static Bitmap tool => null;
        public static Bitmap jb916 => null;
        public static Bitmap jbcx => null;
        public static Bitmap jbprint => null;
        public static Bitmap exit => null;
        public static Bitmap jb988 => null;
    }
}
