namespace TorbeTro.SelteVia
{
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// P/Invoke wrappers for the disk id library and the USB key library. Both DLLs must sit beside
    /// the executable or on the search path.
    /// </summary>
    public class ZnHardwareInfo
    {
        private static string _keyPath;

        [DllImport("DiskID32.dll", EntryPoint="DiskID32")]
        private static extern long DiskID32(ref byte diskModel, ref byte diskSerial);
        /// <summary>
        /// FindPort writes the found key path into the buffer. The buffer needs capacity set before
        /// the call.
        /// </summary>
        [DllImport("syunew6d.dll", CharSet=CharSet.Ansi, EntryPoint="FindPort")]
        private static extern int FindPort(int start, StringBuilder keyPath);
        [DllImport("syunew6d.dll", CharSet=CharSet.Ansi, EntryPoint="GetID")]
        private static extern int GetID(ref int id1, ref int id2, string keyPath);
        /// <summary>
        /// Strings are marshalled as ANSI, so text outside the current code page is altered before
        /// it reaches the key.
        /// </summary>
        [DllImport("syunew6d.dll", CharSet=CharSet.Ansi, EntryPoint="YWriteString")]
        private static extern int YWriteString([MarshalAs(UnmanagedType.LPStr)] string inString, short address, [MarshalAs(UnmanagedType.LPStr)] string highKey, [MarshalAs(UnmanagedType.LPStr)] string lowKey, [MarshalAs(UnmanagedType.LPStr)] string keyPath);
        [DllImport("syunew6d.dll", CharSet=CharSet.Ansi, EntryPoint="YReadString")]
        private static extern int YReadString(StringBuilder outString, short address, short length, [MarshalAs(UnmanagedType.LPStr)] string highKey, [MarshalAs(UnmanagedType.LPStr)] string lowKey, [MarshalAs(UnmanagedType.LPStr)] string keyPath);

        /// <summary>
        /// This runs before any P/Invoke method of this class is called.
        /// </summary>
        static ZnHardwareInfo()
        {
            obvozo.Startup();
        }
    }
}
