/*
 * A POS print class holding a kernel32 CreateFile P/Invoke, which returns a raw Win32 handle as
 * IntPtr, and the PosPint entry point that takes the lines to print, a DataTable and a Hashtable
 * of values.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TorbeTro.NorbeNor.PrtClass
{
    /// <summary>
    /// POS打印类
    /// </summary>
    public class PrintPos
    {
        /// <summary>
        /// 3 is the Win32 OPEN_EXISTING disposition for CreateFile: it opens the named file or
        /// device only if it already exists and fails otherwise.
        /// </summary>
        private const int OPEN_EXISTING = 3;
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = CharSet.Auto)]
        private static extern IntPtr CreateFile(string fileName, int desiredAccess, int shareMode, int securityAttributes, int creationDisposition, int flagsAndAttributes, int templateFile);


        private void Delay(string text1, string text2, Hashtable values)
        {

        }

        /// <summary>
        /// POS打印机打印指定格式清单
        /// </summary>
        public static void PosPint(string[] lines, DataTable table, Hashtable values)
        {

        }

    }


}
