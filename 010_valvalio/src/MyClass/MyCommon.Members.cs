using System.IO;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace valvalio.MyClass
{
    public partial class MyCommon
    {
        /// <summary>bStartup: the file lies beside the program; else the path is taken as given.</summary>
        private static string IniFile(string strFile, bool bStartup)
        {
            return bStartup ? ZnGeneral.IniPath(strFile) : Path.GetFullPath(strFile);
        }

        public string IniRead(string strFile, string strKey)
        {
            return IniRead(strFile, strKey, true);
        }

        public string IniRead(string strFile, string strKey, bool bStartup)
        {
            return ZnGeneral.IniRead(IniFile(strFile, bStartup), strKey);
        }

        public void IniWrite(string strFile, string strKey, string strValue, bool bStartup)
        {
            ZnGeneral.IniWrite(IniFile(strFile, bStartup), strKey, strValue);
        }

        public void IniWrite(string strFile, string strKey, bool bValue, bool bStartup)
        {
            IniWrite(strFile, strKey, bValue ? "true" : "false", bStartup);
        }
    }
}
