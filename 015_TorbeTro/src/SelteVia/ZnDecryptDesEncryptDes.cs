namespace TorbeTro.SelteVia
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>DES encoding of settings values (Base64 text), with the key ZnGeneral holds.</summary>
    public static class ZnDecryptDesEncryptDes
    {
        public static string EncryptDes(this string str)
        {
            return Run(Encoding.UTF8.GetBytes(str ?? ""), true);
        }

        /// <summary>The plain text; a value that is not DES text gives "".</summary>
        public static string DecryptDes(this string str)
        {
            try { return Run(Convert.FromBase64String(str ?? ""), false); }
            catch (Exception) { return ""; }
        }

        private static string Run(byte[] b, bool bEncrypt)
        {
            using (DES des = DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                ICryptoTransform t = bEncrypt ? des.CreateEncryptor(ZnGeneral.PasKeys, ZnGeneral.PasKeys) : des.CreateDecryptor(ZnGeneral.PasKeys, ZnGeneral.PasKeys);
                using (CryptoStream cs = new CryptoStream(ms, t, CryptoStreamMode.Write)) { cs.Write(b, 0, b.Length); cs.FlushFinalBlock(); }
                return bEncrypt ? Convert.ToBase64String(ms.ToArray()) : Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
