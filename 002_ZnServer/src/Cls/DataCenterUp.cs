using valvalio.MyClass;
using ZnCfgl;
using ZnCfgl.FrmQuery;

namespace ZnServer.Cls
{
    public partial class DataCenterUp
    {
        static readonly MyCommon Mycommon;
        static readonly string StrDwbm;
        static readonly string StrDwjc;
        static readonly CfglQueryCls CfglQueryCls;
        static readonly string StrUrl;
        /// <summary>
        /// Startup must run before old_acctor_mc so the native runtime exists before the static
        /// fields are initialised.
        /// </summary>
        static DataCenterUp()
        {
            obvozo.Startup();
            old_acctor_mc();
        }
    }
}
