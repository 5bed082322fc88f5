namespace ObleNor.Properties
{
    /// <summary>The part's images (its .resx is not in the repo): blank.</summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap jbcx => null;
        internal static System.Drawing.Bitmap jbno => null;
        internal static System.Drawing.Bitmap jbok => null;
        internal static System.Drawing.Bitmap jbclose => null;
        internal static System.Drawing.Bitmap exit => null;
        internal static System.Drawing.Bitmap tool => null;
    }
}
