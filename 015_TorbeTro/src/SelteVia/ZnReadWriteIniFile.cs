namespace TorbeTro.SelteVia
{
    /// <summary>Settings files beside the program (key=value lines).</summary>
    public static class ZnReadWriteIniFile
    {
        /// <summary>The key's value, or strDefault when the file or key is missing.</summary>
        public static string IniRead(string strFile, string strKey, string strDefault)
        {
            string s = ZnGeneral.IniRead(strFile, strKey);
            return s.Length == 0 ? strDefault : s;
        }
    }
}
