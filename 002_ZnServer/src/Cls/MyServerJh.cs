using System;
using System.Collections;
using System.Security.Cryptography;
using System.Text;
using TorbeTro.SelteVia;

namespace ZnServer.Cls
{
    public class MyServerJh
    {
        /// <summary>Settings of the server program, beside it (activation value, upload settings, set times).</summary>
        public const string StrIni = "ZnServer.ini";

        /// <summary>
        /// Server activation: the Jhm of ZnServer.ini must be the value issued for this machine's code;
        /// gives the machine code and the value, or tells the machine code and gives null.
        /// </summary>
        public static Hashtable IsServerJh()
        {
            string mjbh = Md5(Environment.MachineName).Substring(0, 16), jhm = ZnGeneral.IniRead(StrIni, "Jhm");
            if (jhm.Length > 0 && jhm == Md5("ZnServer" + mjbh))
                return new Hashtable { { "mjbh", mjbh }, { "jhm", jhm } };
            ZnGeneral.JbMess("服务器未激活，请将机器码发给软件供应商取得激活码。\n机器码：" + mjbh);
            return null;
        }

        static string Md5(string str)
        {
            using (var md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(str))).Replace("-", "");
        }

        /// <summary>
        /// Runs the shared startup before any static member such as IsServerJh is used.
        /// </summary>
        static MyServerJh()
        {
            obvozo.Startup();
        }
    }
}
