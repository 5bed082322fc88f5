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
        /// Server activation: the activation code is issued by the supplier for this machine's code; this project holds
        /// no way to issue or check one, so the server stays unactivated: tells the machine code and gives null.
        /// </summary>
        public static Hashtable IsServerJh()
        {
            string mjbh = Md5(Environment.MachineName).Substring(0, 16);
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
