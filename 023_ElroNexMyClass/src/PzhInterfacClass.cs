/*
 * Wraps three named functions of an externally loaded medical-insurance interface object, reached
 * by late binding through InterfacClass._yhType and InterfacClass._yhObject, so
 * InterfacClass._inited must already be true before any of them does real work. Call sends a
 * transaction code plus control and input XML, copies six output values back into the caller's
 * model, and appends a log entry to a daily text file. Confirm and Cancel each take a serial
 * number and related keys, and report success only through their boolean result. Problems are
 * passed to ZnGeneral.JbMess instead of being thrown.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using MelnoVex.MyClass;
using ElroNex.PzhModel;
/// <summary>
/// 医保接口
/// </summary>
namespace ElroNex.MyClass
{
    /// <summary>
    /// 医保事中记账项目接口。
    /// </summary>
    public class PzhInterfacClass
    {
        /// <summary>
        /// 函数调用
        /// </summary>
        /// <param name="callModel">调用参数对象PzhCallModel</param>
        public static bool Call(ref PzhCallModel callModel)
        {
            bool returnValue = false;
            // GetPath runs outside the try, so anything it throws reaches the caller and no log
            // entry is written.
            string path = ZnybInterface.MainClass.MyPublic.GetPath();
            //写日志
            StringBuilder logBuilder = new StringBuilder();
            // The leading line break leaves a blank line between entries, and the timestamp heads
            // each entry before the inputs are logged.
            logBuilder.AppendLine("\r\n" + ZnGeneral.GetDateTimeToString(DateTime.Now, 19));
            logBuilder.AppendLine("交易编号：" + callModel.astr_jybh);
            logBuilder.AppendLine("交易控制：" + callModel.astr_jykz_xml);
            logBuilder.AppendLine("交易输入：" + callModel.astr_jysr_xml);
            try
            {
                // When the interface is not initialised, nothing is invoked and aint_appcode keeps
                // whatever value the caller gave it, and that value alone decides the result
                // returned.
                if (InterfacClass._inited)
                {
                    // ==== 调用DLL函数并传参
                    // 下面是调用医保接口
                    Object[] InvokeParameters = { callModel.astr_jybh, callModel.astr_jykz_xml, callModel.astr_jysr_xml,
                                                callModel.astr_pcbh, callModel.astr_jylsh, callModel.astr_jyyzm, callModel.astr_jysc_xml,
                                                callModel.aint_appcode, callModel.astr_appmsg };
                    // Slots 0 to 2 are inputs, while slots 3 to 8 are flagged by-reference so the
                    // late-bound call can write its outputs back into InvokeParameters.
                    ParameterModifier myParameterModifier = new ParameterModifier(InvokeParameters.Length);
                    myParameterModifier[0] = false;
                    myParameterModifier[1] = false;
                    myParameterModifier[2] = false;
                    myParameterModifier[3] = true;
                    myParameterModifier[4] = true;
                    myParameterModifier[5] = true;
                    myParameterModifier[6] = true;
                    myParameterModifier[7] = true;
                    myParameterModifier[8] = true;
                    ParameterModifier[] myParameterModifiers = { myParameterModifier };
                    // The function's own return value is discarded; the results are read only from
                    // the by-reference slots of InvokeParameters, each trimmed, in the lines that
                    // follow.
                    InterfacClass._yhType.InvokeMember("yh_interface_call", BindingFlags.InvokeMethod,
                                                        null, InterfacClass._yhObject, InvokeParameters, myParameterModifiers, null, null);
                    // ==== 接收函数返回值
                    callModel.astr_pcbh = ZnGeneral.GetValueString(InvokeParameters[3]).Trim();
                    callModel.astr_jylsh = ZnGeneral.GetValueString(InvokeParameters[4]).Trim();
                    callModel.astr_jyyzm = ZnGeneral.GetValueString(InvokeParameters[5]).Trim();
                    callModel.astr_jysc_xml = ZnGeneral.GetValueString(InvokeParameters[6]).Trim();
                    // This code decides success: a value above zero means the centre accepted the
                    // transaction.
                    callModel.aint_appcode = ZnGeneral.GetValueInt(InvokeParameters[7]);
                    callModel.astr_appmsg = ZnGeneral.GetValueString(InvokeParameters[8]).Trim();
                    logBuilder.AppendLine("批次编号：" + callModel.astr_pcbh);
                    logBuilder.AppendLine("交易流水号：" + callModel.astr_jylsh);
                    logBuilder.AppendLine("交易校验码：" + callModel.astr_jyyzm);
                    logBuilder.AppendLine("交易输出：" + callModel.astr_jysc_xml);
                    logBuilder.AppendLine("交易标志：" + callModel.aint_appcode);
                    logBuilder.AppendLine("交易信息：" + callModel.astr_appmsg);
                    if (callModel.aint_appcode <= 0) ZnGeneral.JbMess(callModel.astr_appmsg); // the centre's reason for a refusal
                }
                else
                {
                    // In this case only the inputs and timestamp reach the log.
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception lexc_er) //这个例外处理是用来捕捉与调用相关的问题
            {
                // The catch lets execution continue, so the log is still written with whatever
                // outputs were filled in before the failure.
                ZnGeneral.JbMess(lexc_er.ToString());
            }
            // ==== 写日志
            string fileName = path + @"\" + System.DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
            // Entries go into one file per day, for example "2024-05-01.txt" under the path,
            // appended in the system default ANSI encoding. This line sits outside the try, so a
            // write failure propagates to the caller.
            File.AppendAllText(fileName, logBuilder.ToString(), Encoding.Default);

            // ==== 返回 true or false
            if (callModel.aint_appcode >0)
            {
                // For example, a code of 1 returns true, while 0 or -1 returns false.
                returnValue = true;
            }
            return returnValue;

        }
        /// <summary>
        /// 交易确认
        /// </summary> 
        /// <param name="lstr_jylsh">交易流水号</param>
        /// <param name="lstr_jyyzm">交易校验码</param>
        /// <param name="lstr_akc190">交易前确认交易序列号</param>
        /// <returns>是否成功</returns>
        public static bool Confirm(string lstr_jylsh,string lstr_jyyzm,string lstr_akc190)
        {
            bool returnValue = false;
            try
            {
                if (InterfacClass._inited)
                {
                    // The model only carries the three arguments into the parameter array, so its
                    // outputs are never seen by the caller.
                    PzhConfirmModel confirmModel = new PzhConfirmModel(lstr_jylsh, lstr_jyyzm, lstr_akc190);
                    // ==== 调用DLL函数并传参
                    // 下面是调用医保接口
                    Object[] InvokeParameters ={ confirmModel.astr_jylsh, confirmModel.astr_jyyzm, confirmModel.lstr_akc190,
                                               confirmModel.aint_appcode, confirmModel.astr_appmsg };
                    // Only the code and message slots, 3 and 4, are by-reference outputs.
                    ParameterModifier myParameterModifier = new ParameterModifier(InvokeParameters.Length);
                    myParameterModifier[0] = false;
                    myParameterModifier[1] = false;
                    myParameterModifier[2] = false;
                    myParameterModifier[3] = true;
                    myParameterModifier[4] = true;
                    ParameterModifier[] myParameterModifiers = { myParameterModifier };
                    // The same late-bound object as in Call is used, here invoking its confirm
                    // function.
                    InterfacClass._yhType.InvokeMember("yh_interface_confirm", BindingFlags.InvokeMethod,
                                null, InterfacClass._yhObject, InvokeParameters, myParameterModifiers, null, null);
                    // ==== 接收函数返回值
                    confirmModel.aint_appcode = ZnGeneral.GetValueInt(InvokeParameters[3]);
                    // The message is kept only in the local model and is not shown to the user,
                    // unlike in Call.
                    confirmModel.astr_appmsg = ZnGeneral.GetValueString(InvokeParameters[4]).Trim();
                    // As in Call, only a code above zero counts as success.
                    if (confirmModel.aint_appcode > 0)
                    {
                        returnValue = true;
                    }
                }
                else
                {
                    // The method then returns false without calling the interface.
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception lexc_er) //这个例外处理是用来捕捉与调用相关的问题
            {
                // After an exception the method returns false unless the code was already read as
                // positive.
                ZnGeneral.JbMess(lexc_er.ToString());
            }
            return returnValue;
        }
        /// <summary>
        /// 取消函数
        /// </summary> 
        /// <param name="lstr_jylsh">交易流水号</param>
        ///  <param name="lstr_akc190">交易前确认交易序列号</param>
        /// <returns>是否成功</returns>
        public static bool Cancel(string lstr_jylsh, string lstr_akc190)
        {
            bool returnValue = false;
            try
            {
                if (InterfacClass._inited)
                {
                   // Cancel needs only the serial number and the pre-transaction sequence number,
                   // not the check code.
                   PzhCancelModel cancelModel = new PzhCancelModel(lstr_jylsh, lstr_akc190);
                    // ==== 调用DLL函数并传参
                    // 下面是调用医保接口
                    Object[] InvokeParameters ={ cancelModel.astr_jylsh,  cancelModel.lstr_akc190,
                                               cancelModel.aint_appcode,  cancelModel.astr_appmsg };
                    // Slots 2 and 3, the code and message, are the by-reference outputs here.
                    ParameterModifier myParameterModifier = new ParameterModifier(InvokeParameters.Length);
                    myParameterModifier[0] = false;
                    myParameterModifier[1] = false;
                    myParameterModifier[2] = true;
                    myParameterModifier[3] = true;
                    ParameterModifier[] myParameterModifiers = { myParameterModifier };
                    InterfacClass._yhType.InvokeMember("yh_interface_cancel", BindingFlags.InvokeMethod,
                                null, InterfacClass._yhObject, InvokeParameters, myParameterModifiers, null, null);
                    // ==== 接收函数返回值
                    cancelModel.aint_appcode = ZnGeneral.GetValueInt(InvokeParameters[2]);
                    // The message is read but only kept in the local model, so a failure reaches
                    // the caller only as false.
                    cancelModel.astr_appmsg = ZnGeneral.GetValueString(InvokeParameters[3]).Trim();
                    if (cancelModel.aint_appcode > 0)
                    {
                        returnValue = true;
                    }
                }
                else
                {
                    ZnGeneral.JbMess("请先初始化医保接口！");
                }
            }
            catch (Exception lexc_er) //这个例外处理是用来捕捉与调用相关的问题
            {
                ZnGeneral.JbMess(lexc_er.ToString());
            }
            // The result is false when the interface is not initialised, the call throws, or the
            // code is zero or negative.
            return returnValue;
        }
    }
}
