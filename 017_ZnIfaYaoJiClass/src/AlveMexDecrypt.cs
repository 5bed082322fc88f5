namespace ZnIfaYaoJi.Class
{
    /// <summary>The vendor token decoder of the dispensing-machine gate (ZnIfaYaoJi.ini line 3): it stays in force
    /// (CONVENTIONS 6) and decodes nothing here.</summary>
    public static class AlveMexDecrypt
    {
        public static string DecryptString(string str, string strKey) => string.Empty;
    }
}
