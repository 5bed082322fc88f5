// Stand-in for the insurance COM client with ProgID welriren.TAIYUAN.interface (020 MyYhInterfac reaches it by late
// binding). Mono has no COM activation; the stand-in answers as a client whose centre cannot be reached: init fails.
using System;

namespace Zn.Insurance
{
    public static class ComClient
    {
        /// <summary>The COM type of the ProgID; where COM activation is missing (Mono), the refusing stand-in.</summary>
        public static Type FromProgId(string progId)
        {
            try { return Type.GetTypeFromProgID(progId); }
            catch (NotImplementedException) { return typeof(YhInterfaceStandIn); }
        }
    }

    public class YhInterfaceStandIn
    {
        public void yh_interface_init(ref object code, ref object err)
        {
            code = -1;
            err = "无法连接医保中心";
        }
    }
}
