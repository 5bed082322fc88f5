/*
 * Declares the Windows GetSystemTime and SetSystemTime calls, together with the SYSTEMTIME layout
 * they take; both calls work in UTC.
 */
using System.Runtime.InteropServices;

namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 同步服务器时间
    /// </summary>
    public class UpServerDatetime
    {
        [DllImport("Kernel32.dll ", EntryPoint = "SetSystemTime")]
        private static extern bool SetSystemTime(ref SystemTime st);

        [DllImport("Kernel32.dll ", EntryPoint = "GetSystemTime")]
        private static extern void GetSystemTime(ref SystemTime st);

        /// <summary>
        /// 同步服务器时间
        /// </summary>
        public UpServerDatetime()
        {
        }

        /// <summary>
        /// Field order and the 16-bit ushort width must match the Win32 SYSTEMTIME structure,
        /// because it is passed by reference and marshalled field by field.
        /// </summary>
        private struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        }
    }
}
