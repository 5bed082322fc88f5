namespace TorbeTro.SelteVia
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;

    public partial class ZnGeneral
    {
        private const string MessCaption = "系统提示";

        private static void old_acctor_mc()
        {
            _dtSyprt = null;
            // the DES key of the encrypted settings values (ZnDecryptDesEncryptDes): a setting of this project
            _pasKeys = new byte[] { 0x5A, 0x6E, 0x48, 0x69, 0x73, 0x32, 0x30, 0x31 };
        }

        internal static byte[] PasKeys
        {
            get { return _pasKeys; }
        }

        /// <summary>Full path of a settings file kept beside the program.</summary>
        public static string IniPath(string strFile)
        {
            return Path.IsPathRooted(strFile) ? strFile : Path.Combine(Path.GetDirectoryName(typeof(ZnGeneral).Assembly.Location), strFile);
        }

        /// <summary>Reads key=value from the settings file; a missing file or key gives "".</summary>
        public static string IniRead(string strFile, string strKey)
        {
            string path = IniPath(strFile);
            if (!File.Exists(path)) return "";
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0 && string.Equals(line.Substring(0, i).Trim(), strKey, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(i + 1).Trim();
            }
            return "";
        }

        /// <summary>Writes key=value into the settings file, replacing the key's line or adding one.</summary>
        public static void IniWrite(string strFile, string strKey, string strValue)
        {
            string path = IniPath(strFile);
            var lines = File.Exists(path) ? new System.Collections.Generic.List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new System.Collections.Generic.List<string>();
            int at = lines.FindIndex(l => l.IndexOf('=') > 0 && string.Equals(l.Substring(0, l.IndexOf('=')).Trim(), strKey, StringComparison.OrdinalIgnoreCase));
            string text = strKey + "=" + strValue;
            if (at >= 0) lines[at] = text; else lines.Add(text);
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }

        /// <summary>The database the program works on: "SqlServer" or "Access" (dbconfig.ini DataType).</summary>
        public static string DataType()
        {
            string type = IniRead("dbconfig.ini", "DataType");
            return type.Length == 0 ? "SqlServer" : type;
        }

        /// <summary>True when the database server named in dbconfig.ini runs on this machine.</summary>
        public static bool IsServer()
        {
            string server = IniRead("dbconfig.ini", "local").Split(',', '\\')[0].Trim().ToLower();
            return server == "" || server == "." || server == "(local)" || server == "127.0.0.1" || server == "localhost" || server == Environment.MachineName.ToLower();
        }

        public static int GetValueInt(object obj)
        {
            if (obj == null || obj == DBNull.Value) return 0;
            decimal d;
            return decimal.TryParse(obj.ToString().Trim(), out d) ? (int)d : 0;
        }

        public static long GetValueInt64(object obj)
        {
            return (long)GetValueDecimal(obj);
        }

        public static decimal GetValueDecimal(object obj)
        {
            decimal d;
            return obj != null && obj != DBNull.Value && decimal.TryParse(obj.ToString().Trim(), System.Globalization.NumberStyles.Any, null, out d) ? d : 0m;
        }

        public static float GetValueFloat(object obj)
        {
            return (float)GetValueDecimal(obj);
        }

        public static string GetValueString(object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : obj.ToString();
        }

        /// <summary>true for True/1/是/Y; anything else is false.</summary>
        public static bool GetValueBool(object obj)
        {
            string s = GetValueString(obj).Trim().ToLower();
            return s == "true" || s == "1" || s == "是" || s == "y";
        }

        /// <summary>The date in the value; an empty or unreadable value gives DateTime.MinValue.</summary>
        public static DateTime GetValueDateTime(object obj)
        {
            if (obj is DateTime) return (DateTime)obj;
            DateTime d;
            string s = GetValueString(obj).Trim();
            if (DateTime.TryParse(s, out d)) return d;
            return s.Length == 8 && DateTime.TryParseExact(s, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d) ? d : DateTime.MinValue;
        }

        /// <summary>Date text of the given length: 8 yyyyMMdd, 10 yyyy-MM-dd, 19 yyyy-MM-dd HH:mm:ss (others cut from the 19).</summary>
        public static string GetDateTimeToString(object obj, int iLen)
        {
            DateTime d = GetValueDateTime(obj);
            if (iLen == 8) return d.ToString("yyyyMMdd");
            string s = d.ToString("yyyy-MM-dd HH:mm:ss");
            return s.Substring(0, Math.Min(Math.Max(iLen, 0), s.Length));
        }

        public static bool JbMess(string strMess)
        {
            return JbMess(strMess, "");
        }

        /// <summary>Shows a message; with strType "yesno" asks and answers true for Yes.</summary>
        public static bool JbMess(string strMess, string strType)
        {
            if (strType.ToLower() == "yesno")
                return MessageBox.Show(strMess, MessCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            MessageBox.Show(strMess, MessCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        /// <summary>Shows a message that closes itself after i seconds (i &lt;= 0: stays until answered).</summary>
        public static void JbMess(IWin32Window owner, string strMess, int i)
        {
            Timer timer = null;
            if (i > 0)
            {
                timer = new Timer { Interval = i * 1000 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    IntPtr hWnd = FindWindow(null, MessCaption);
                    if (hWnd != IntPtr.Zero) PostMessage(hWnd, WmClose, IntPtr.Zero, IntPtr.Zero);
                };
                timer.Start();
            }
            if (owner == null) MessageBox.Show(strMess, MessCaption);
            else MessageBox.Show(owner, strMess, MessCaption);
            if (timer != null) timer.Dispose();
        }

        public static void SysExit()
        {
            Application.Exit();
            Environment.Exit(0);
        }

        public static void SysExit(string strMess)
        {
            JbMess(strMess);
            SysExit();
        }

        /// <summary>Shows the help topic of the given number (SY_SYSHELP, BM = the number).</summary>
        public static void GetHelp(int iHelp)
        {
            ShowHelp(iHelp.ToString());
        }

        public static void ShowHelp()
        {
            ShowHelp("");
        }

        /// <summary>Opens 系统帮助 on the topic whose BM is strHelp (all topics when empty).</summary>
        public static void ShowHelp(string strHelp)
        {
            DataTable dt = MyDataConnection.RunSqlCommon.GetDataTableSql("select MC from SY_SYSHELP where BM=@bm", new[] { new System.Data.SqlClient.SqlParameter("@bm", strHelp) });
            if (strHelp.Length > 0 && dt.Rows.Count == 0)
            {
                JbMess("没有找到帮助：" + strHelp);
                return;
            }
            using (Form f = strHelp.Length == 0 ? new ZnForm.FrmSysHelp() : new ZnForm.FrmSysHelp("", dt.Rows[0]["MC"].ToString())) f.ShowDialog();
        }

        /// <summary>Opens the web address of dbconfig.ini WebUrl in the browser.</summary>
        public static void OpenZnWeb()
        {
            string url = IniRead("dbconfig.ini", "WebUrl");
            if (url.Length > 0) RunFile(url);
        }

        public static void RunFile(string strFile)
        {
            try { Process.Start(strFile); }
            catch (Exception ex) { JbMess(ex.Message); }
        }

        /// <summary>Opens the system's mail program with the text as subject.</summary>
        public static void SendMail(string strText)
        {
            RunFile("mailto:?subject=" + Uri.EscapeDataString(strText ?? ""));
        }

        public static void MyPrint(C1FlexGrid c1, int iFlag, string strTitle)
        {
            if (iFlag == 1) c1.PrintGrid(strTitle ?? "", PrintGridFlags.ShowPreviewDialog);
            else c1.PrintGrid(strTitle ?? "", PrintGridFlags.None);
        }
    }
}
