using System.Drawing;

namespace SylaFen.Properties
{
    /// <summary>The module's images; the first commit has no .resx, so each is blank.</summary>
    public class Resources
    {
        public static Bitmap a00960 => null;
        public static Bitmap exit => null;
        public static Bitmap jb166 => null;
        public static Bitmap jb233 => null;
        public static Bitmap jb590 => null;
        public static Bitmap jb914 => null;
        public static Bitmap jb916 => null;
        public static Bitmap jb988 => null;
        public static Bitmap jbcx => null;
        public static Bitmap jbhelp => null;
        public static Bitmap jbno => null;
        public static Bitmap jbok => null;
        public static Bitmap jbprint => null;
        public static Bitmap tool => null;
    }
}
