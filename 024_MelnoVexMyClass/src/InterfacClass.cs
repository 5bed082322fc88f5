/*
 * Drives an insurance component that is bound late through reflection and created from a type read
 * out of the ObleNor.ini file. The `_yhType` getter resolves that type lazily. The first read of
 * `_inited` runs `Iinit`, which creates the instance in `_yhObject` and calls `yh_interface_init`.
 * `Icall`, `Iconfirm`, `Icancel` and `Igetuncertaintytrade` each read `_inited` first, so
 * whichever runs first can trigger initialization. Each of them packs its arguments into an object
 * array and marks the output slots by-ref with a `ParameterModifier`. It then invokes the member
 * by name and reads the results back from that same array. A non-negative appcode counts as
 * success, and exceptions are shown through `ZnGeneral.JbMess` instead of being rethrown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using MelnoVex.YhModel;

namespace MelnoVex.MyClass
{
    /// <summary>
    /// All state here is static, so every caller in the process shares one type, one component
    /// instance and one initialization flag.
    /// </summary>
    public class InterfacClass
    {
        #region 变量

        /// <summary>
        /// 医保类型
        /// </summary>
        private static Type yhType;

        /// <summary>
        /// 医保是否初始化
        /// </summary>
        private static bool inited;

        /// <summary>
        /// 医保类型
        /// </summary>
        public static Type _yhType
        {
            get
            {
                // While the lookup leaves `yhType` null, this check passes again and the ini file
                // is reread on every access.
                if (yhType == null)
                {
                    // The ProgID comes from the ybType key of ObleNor.ini. If it is missing or
                    // unregistered, GetTypeFromProgID returns null and the later CreateInstance
                    // throws inside Iinit's catch.
                    string type = ZnReadWriteIniFile.IniRead("ObleNor.ini", "ybType", "");
                    yhType = Zn.Insurance.ComClient.FromProgId(type); // Mono: the stand-in of stubs/Insurance
                }
                return yhType;
            }
            set { yhType = value; }
        }

        /// <summary>
        /// 医保对象
        /// </summary>
        public static object _yhObject { get; set; }

        /// <summary>
        /// 医保是否初始化
        /// </summary>
        public static bool _inited
        {
            get
            {
                // Only a false cache calls `Iinit`, so after a failed attempt every later read
                // retries, each time creating a fresh component instance.
                if (inited == false)
                {
                    // `Iinit` already stores its result through the setter; this assignment writes
                    // the same value again.
                    inited = Iinit();
                }
                return inited;
            }
            set { inited = value; }
        }

        #endregion

        #region 医保接口

        /// <summary>
        ///     初始化
        /// </summary>
        /// <returns>是否初始化成功</returns>
        private static bool Iinit()
        {
            try
            {
                var yhSinit = new YhSinit();
                // After the call, `InvokeMember` writes the by-ref outputs back into this array,
                // not into `yhSinit`, which is why the results are read from `objs`.
                object[] objs = {yhSinit.aint_appcode, yhSinit.astr_appmsg};

                // Each attempt creates a new instance that replaces any earlier one held in
                // `_yhObject`.
                _yhObject = Activator.CreateInstance(_yhType);
                // Both slots are by-ref, so the component can return its code and message through
                // them.
                var pm = new ParameterModifier(2);
                pm[0] = true;
                pm[1] = true;
                ParameterModifier[] pms = {pm};

                var aa = new StringBuilder();
                MemberInfo[] af = _yhType.GetMethods();
                for (int i = 0; i < af.Length; i++)
                {
                    aa.AppendLine(af[i].Name);
                }


                // If the component has no member of this name, `InvokeMember` throws; the catch
                // reports the error and initialization stays false.
                _yhType.InvokeMember("yh_interface_init", BindingFlags.InvokeMethod, null, _yhObject, objs, pms, System.Globalization.CultureInfo.CurrentCulture, null);

                yhSinit.aint_appcode = ZnGeneral.GetValueInt(objs[0]);
                yhSinit.astr_appmsg = ZnGeneral.GetValueString(objs[1]).Trim();
                // For example, a code of 0 marks success, while -1 falls through to the false
                // path; the message is not shown in that case.
                if (yhSinit.aint_appcode >= 0)
                {
                    _inited = true;
                    return _inited;
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            // Reached either on a negative code or after an exception.
            _inited = false;
            return false;
        }

        /// <summary>
        ///     结束
        /// </summary>
        public static void Idestroy()
        {
            try
            {
                // Reads the raw field rather than the property, so calling `Idestroy` never starts
                // an initialization and skips the destroy call if none succeeded.
                if (inited)
                {
                    _yhType.InvokeMember("yh_interface_destroy", BindingFlags.InvokeMethod, null, _yhObject, null);
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
        }

        /// <summary>
        ///     医保调用接口
        /// </summary>
        /// <param name="yhScall"></param>
        /// <returns></returns>
        public static bool Icall(ref YhScall yhScall)
        {
            bool returnObj = false;
            bool called = false;

            // Folder that receives the daily transaction log.
            string strPah = ZnybInterface.MainClass.MyPublic.GetPath();

            var logInfo = new StringBuilder();
            // The header, code and input are collected before the call, so a failed or skipped
            // call still leaves a log entry.
            logInfo.AppendLine("\r\n" + ZnGeneral.GetDateTimeToString(DateTime.Now, 19));
            logInfo.AppendLine("交易编号：" + yhScall.astr_jybh);
            logInfo.AppendLine("交易输入：" + yhScall.astr_jysr_xml);
            try
            {
                // If initialization fails, the COM call is skipped, but the code still logs and
                // returns false.
                if (_inited)
                {
                    // The positions must match the parameter order of `yh_interface_call`: two
                    // inputs, then five values the component fills in.
                    object[] objs = {yhScall.astr_jybh, yhScall.astr_jysr_xml, yhScall.astr_jylsh, yhScall.astr_jyyzm, yhScall.astr_jysc_xml, yhScall.aint_appcode, yhScall.astr_appmsg};

                    // Slots 0–1 are passed by value; slots 2–6 are by-ref so their outputs come
                    // back in `objs`.
                    var pm = new ParameterModifier(7);
                    pm[0] = false;
                    pm[1] = false;
                    pm[2] = true;
                    pm[3] = true;
                    pm[4] = true;
                    pm[5] = true;
                    pm[6] = true;
                    ParameterModifier[] pms = {pm};

                    _yhType.InvokeMember("yh_interface_call", BindingFlags.InvokeMethod, null, _yhObject, objs, pms, System.Globalization.CultureInfo.CurrentCulture, null);


                    // Outputs are copied back into the caller's `ref` struct by index and trimmed;
                    // the appcode goes through `GetValueInt`.
                    yhScall.astr_jylsh = ZnGeneral.GetValueString(objs[2]).Trim();
                    yhScall.astr_jyyzm = ZnGeneral.GetValueString(objs[3]).Trim();
                    yhScall.astr_jysc_xml = ZnGeneral.GetValueString(objs[4]).Trim();
                    yhScall.aint_appcode = ZnGeneral.GetValueInt(objs[5]);
                    yhScall.astr_appmsg = ZnGeneral.GetValueString(objs[6]).Trim();
                    // Set only after all outputs are copied, so an exception during the invoke or
                    // the copy leaves it false.
                    called = true;

                    logInfo.AppendLine("交易流水号：" + yhScall.astr_jylsh);
                    logInfo.AppendLine("交易校验码：" + yhScall.astr_jyyzm);
                    logInfo.AppendLine("交易输出：" + yhScall.astr_jysc_xml);
                    logInfo.AppendLine("交易标志：" + yhScall.aint_appcode);
                    logInfo.AppendLine("交易信息：" + yhScall.astr_appmsg);
                    if (yhScall.aint_appcode < 0) ZnGeneral.JbMess(yhScall.astr_appmsg); // the centre's reason for a refusal
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            // One file per day, for example `<path>\yyyy-MM-dd.txt`; entries are appended. This
            // step sits outside the try, so it also runs after a caught exception.
            string fileNane = strPah + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
            File.AppendAllText(fileNane, logInfo.ToString(), Encoding.Default);

            // Success needs both a completed call and a non-negative code; the not-initialized and
            // exception paths return false.
            if (called && yhScall.aint_appcode >= 0)
            {
                returnObj = true;
            }
            return returnObj;
        }

        /// <summary>
        ///     交易确认
        /// </summary>
        /// <param name="astr_jylsh">医保交易流水号</param>
        /// <param name="astr_jyyzm">医保交易验证码</param>
        public static bool Iconfirm(string astr_jylsh, string astr_jyyzm)
        {
            bool returnObj = false;
            try
            {
                // Unlike `Icall`, this method shows a prompt when initialization fails and writes
                // no log.
                if (_inited)
                {
                    var yhSconfirm = new YhSconfirm(astr_jylsh, astr_jyyzm);
                    // Two inputs, then the code and message slots, which are marked by-ref below.
                    object[] objs = {yhSconfirm.astr_jylsh, yhSconfirm.astr_jyyzm, yhSconfirm.aint_appcode, yhSconfirm.astr_appmsg};

                    var pm = new ParameterModifier(4);
                    pm[0] = false;
                    pm[1] = false;
                    pm[2] = true;
                    pm[3] = true;
                    ParameterModifier[] pms = {pm};

                    _yhType.InvokeMember("yh_interface_confirm", BindingFlags.InvokeMethod, null, _yhObject, objs, pms, System.Globalization.CultureInfo.CurrentCulture, null);


                    yhSconfirm.aint_appcode = ZnGeneral.GetValueInt(objs[2]);
                    yhSconfirm.astr_appmsg = ZnGeneral.GetValueString(objs[3]).Trim();
                    // Only the bool leaves the method; the code and message stay in the local
                    // `yhSconfirm`.
                    if (yhSconfirm.aint_appcode >= 0)
                    {
                        returnObj = true;
                    }
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return returnObj;
        }

        /// <summary>
        ///     作废交易
        /// </summary>
        /// <param name="astr_jylsh">医保交易流水号</param>
        public static bool Icancel(string astr_jylsh)
        {
            bool returnObj = false;
            try
            {
                if (_inited)
                {
                    var yhScancel = new YhScancel(astr_jylsh);
                    // One input (the serial number), then two by-ref output slots.
                    object[] objs = {yhScancel.astr_jylsh, yhScancel.aint_appcode, yhScancel.astr_appmsg};

                    var pm = new ParameterModifier(3);
                    pm[0] = false;
                    pm[1] = true;
                    pm[2] = true;
                    ParameterModifier[] pms = {pm};

                    _yhType.InvokeMember("yh_interface_cancel", BindingFlags.InvokeMethod, null, _yhObject, objs, pms, System.Globalization.CultureInfo.CurrentCulture, null);


                    yhScancel.aint_appcode = ZnGeneral.GetValueInt(objs[1]);
                    yhScancel.astr_appmsg = ZnGeneral.GetValueString(objs[2]).Trim();
                    if (yhScancel.aint_appcode >= 0)
                    {
                        returnObj = true;
                    }
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return returnObj;
        }

        /// <summary>
        /// 未确认交易查询
        /// </summary>
        /// <param name="astr_jybh">交易编号</param>
        /// <returns></returns>
        public static YhSquery Igetuncertaintytrade(string astr_jybh)
        {
            try
            {
                if (_inited)
                {
                    var yhSquery = new YhSquery(astr_jybh);
                    // The `astr_jgxml` slot is by-ref and receives the result XML from the
                    // component.
                    object[] objs = {yhSquery.astr_jybh, yhSquery.astr_jgxml, yhSquery.aint_appcode, yhSquery.astr_appmsg};

                    var pm = new ParameterModifier(4)
                    {
                        [0] = false,
                        [1] = true,
                        [2] = true,
                        [3] = true
                    };
                    ParameterModifier[] pms = {pm};

                    _yhType.InvokeMember("yh_interface_getuncertaintytrade", BindingFlags.InvokeMethod, null, _yhObject, objs, pms, System.Globalization.CultureInfo.CurrentCulture, null);

                    // Taken without `GetValueString` or `Trim`, so the XML keeps its whitespace.
                    yhSquery.astr_jgxml = objs[1].ToString();
                    yhSquery.aint_appcode = ZnGeneral.GetValueInt(objs[2]);
                    yhSquery.astr_appmsg = ZnGeneral.GetValueString(objs[3]).Trim();

                    // The filled object is returned only for a non-negative code; a negative code,
                    // no initialization or an exception all return null.
                    if (yhSquery.aint_appcode >= 0)
                    {
                        return yhSquery;
                    }
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            return null;
        }

        #endregion
    }
}
