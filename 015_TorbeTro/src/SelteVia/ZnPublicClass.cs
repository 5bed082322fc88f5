namespace TorbeTro.SelteVia
{
    using System.Collections.Generic;

    public partial class ZnPublicClass
    {
        /// <summary>Start values of the session globals; the login fills them.</summary>
        private static void old_acctor_mc()
        {
            StrSysEn = StrSysCn = StrCzy = StrYf = StrBm = StrKs = StrMenuCn = StrMenuEn = StrUsLx = StrYplb = "";
            _strDw = "";
            StrMenuQx = new string[0];
            PrintList = new List<string>();
        }
    }
}
