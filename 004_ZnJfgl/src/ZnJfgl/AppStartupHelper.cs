namespace ZnJfgl
{
    /// <summary>Start of the protection runtime for this module (where obvozo.Startup stands in the other parts).</summary>
    internal static class AppStartupHelper
    {
        internal static void Startup()
        {
            obvozo.Startup();
        }
    }
}
