/*
 * Declares the internal static class Program, which has no members.
 */
namespace ZnGhgl
{
    internal static class Program
    {
    }
}
