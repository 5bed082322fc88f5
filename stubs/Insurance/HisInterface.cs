// Stand-in for the web-service proxy of the Guizhou rural cooperative insurance centre (020 SylaFenClass): the centre
// cannot be reached from here, so every call is refused (a SYSTEM status reply, or no data).
namespace SylaFen.cn.gov.gzxnh.jk
{
    public class HisInterface
    {
        /// <summary>The status reply of a refused call (any SYSTEM code but SYSTEM_0000 is a failure).</summary>
        public const string Refused = "SYSTEM_9999";

        public string traceQueryTargetA(params object[] a) => Refused;
        public string traceQueryTargetB(params object[] a) => Refused;
        public string traceQueryTargetC(params object[] a) => Refused;
        public string traceQueryTargetE1(params object[] a) => Refused;
        public string traceQueryTargetF(params object[] a) => Refused;
        public string traceQueryTargetG(params object[] a) => Refused;
        public string traceQueryTargetH(params object[] a) => Refused;
        public string traceQueryTargetI(params object[] a) => Refused;
        public string traceQueryTargetJ(params object[] a) => Refused;
        public string traceQueryTargetL(params object[] a) => Refused;
        public string traceQueryTargetM(params object[] a) => Refused;
        public string traceQueryTargetN(params object[] a) => Refused;
        public string traceQueryTargetS(params object[] a) => Refused;
        public string traceYF(params object[] a) => Refused;
        public string[] traceA(params object[] a) => null;
        public string[] traceQueryTargetH1(params object[] a) => null;
        public string[] traceQueryTargetK(params object[] a) => null;
        public string[] traceQueryTargetO(params object[] a) => null;
        public string[] traceQueryTargetP(params object[] a) => null;
        public string[] traceQueryTargetQ(params object[] a) => null;
        public string[] traceQueryTargetR(params object[] a) => null;
        public string[] traceQueryYF(params object[] a) => null;
        public string[] traceTargetA(params object[] a) => null;
        public string[] traceTargetB(params object[] a) => null;
        public string[][] traceQueryC(params object[] a) => null;
        public string[][] traceQueryD(params object[] a) => null;
        public string[][] traceQueryE1(params object[] a) => null;
        public string[][] traceQueryF(params object[] a) => null;
        public string[][] traceQueryI(params object[] a) => null;
        public string[][] traceQueryJ(params object[] a) => null;
        public string[][] traceQueryTargetV(params object[] a) => null;
        public string[][] traceQueryTargetY(params object[] a) => null;
        public string[][] traceQueryTargetZ(params object[] a) => null;
    }
}
