using System.Drawing;

namespace ZnybInterface.Properties
{
    /// <summary>The module's images; the first commit has no .resx, so each is blank.</summary>
    public class Resources
    {
        public static Bitmap tool => null;
    }
}
