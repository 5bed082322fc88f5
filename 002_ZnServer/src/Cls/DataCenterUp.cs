/*
 * Reads the upload address and the unit's code and short name from ZnServer.ini once, when the
 * class is first used, after the shared startup routine has run. UpData then writes a DataTable as
 * XML with its schema, posts it to that address as form fields, and returns the reply decoded as
 * UTF-8. The settings are cached in static fields, so changes saved later in FrmUpSet reach
 * uploads only after the process restarts.
 */
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using ZnCfgl;
using ZnCfgl.FrmQuery;

namespace ZnServer.Cls
{
    public partial class DataCenterUp
    {
        static MyCommon Mycommon;
        static string StrDwbm;
        static string StrDwjc;
        static CfglQueryCls CfglQueryCls;
        static string StrUrl;
        static DataCenterUp()
        {
            // Runs before the settings are read, so the native startup has finished before any
            // other member of the class is used.
            obvozo.Startup();
            old_acctor_mc();
        }

        /// <summary>Settings of FrmUpSet (ZnServer.ini), read once.</summary>
        static void old_acctor_mc()
        {
            Mycommon = new MyCommon();
            StrDwbm = ZnGeneral.IniRead(MyServerJh.StrIni, "Dwbm");
            StrDwjc = ZnGeneral.IniRead(MyServerJh.StrIni, "Dwjc");
            CfglQueryCls = new CfglQueryCls();
            StrUrl = ZnGeneral.IniRead(MyServerJh.StrIni, "Url");
        }

        /// <summary>Posts the table (as XML) with the unit's code and short name to the data centre; gives its answer.</summary>
        public static string UpData(DataTable dt)
        {
            var sw = new StringWriter();
            // WriteSchema puts the column names and types inline, ahead of the rows.
            dt.WriteXml(sw, XmlWriteMode.WriteSchema);
            // UploadValues sends a form-encoded POST. Network or HTTP errors are thrown to the
            // caller, and FrmMain's upload handler catches them.
            using (var wc = new WebClient())
                return Encoding.UTF8.GetString(wc.UploadValues(StrUrl, new NameValueCollection { { "dwbm", StrDwbm }, { "dwjc", StrDwjc }, { "data", sw.ToString() } }));
        }
    }
}
