/*
 * Builds a client proxy assembly from a web service's WSDL and calls its methods by reflection.
 * GetWebServiceDll downloads the description, imports it as SOAP client code and compiles it to
 * strDllName on disk. Run then loads that DLL, instantiates strClassName and invokes strMethodName
 * on the new instance. The DLL has to be built before Run, because a missing file makes Run return
 * null rather than compile anything.
 */
namespace ZnybInterface.MainClass.WebService
{
    using System;
    using System.Reflection;
    using System.Net;
    using System.Text;
    using System.CodeDom;
    using System.Xml.Serialization; 
    using System.CodeDom.Compiler; 
    using System.Web.Services.Description; 
    using System.IO;

    /// <summary>
    /// 描 述:动态 加载调用WEB服务
    /// </summary>
    public class MyLoadWebService
    {
        /// <summary>
        /// 通过WebService的URL地址，获取WebService的DLL
        /// </summary>
        /// <param name="strUrl">WebService的URL地址</param>
        /// <param name="strDllName">DLL名称</param>
        public static bool GetWebServiceDll(string strUrl,string strDllName)
        {
            // A URL is treated as a description only when it ends in "WSDL", case-insensitively;
            // otherwise "?WSDL" is appended. An address not set is refused.
            if (string.IsNullOrEmpty(strUrl) || strUrl.Trim().Length < 4)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("WebService地址没有设置(ObleNor.ini WebService)！");
                return false;
            }
            // For example, Svc.asmx becomes Svc.asmx?WSDL, while a URL already ending in wsdl is
            // used as given.
            if (strUrl.Substring(strUrl.Length - 4).ToUpper() != "WSDL")
            {
                strUrl += "?WSDL";
            }
            //获取WebService返回的流   
            WebClient wc = new WebClient();
            ServiceDescription sd;
            // The stream is closed once parsed; download or parse errors propagate to the caller.
            using (Stream stream = wc.OpenRead(strUrl))
            {
                //创建并格式化WSDL文档   
                sd = ServiceDescription.Read(stream);
            }
            ServiceDescriptionImporter sdi = new ServiceDescriptionImporter();
            sdi.ProtocolName = "Soap";    // 指定访问协议.
            sdi.Style = ServiceDescriptionImportStyle.Client; // 生成客户端代理.
            // The generated proxy exposes properties instead of public fields and adds event-based
            // async methods.
            sdi.CodeGenerationOptions = CodeGenerationOptions.GenerateProperties | CodeGenerationOptions.GenerateNewAsync;
            sdi.AddServiceDescription(sd,null,null);  // 添加WSDL文档.
            CodeNamespace cn = new CodeNamespace();  //生成客户端代理
            CodeCompileUnit ccu = new CodeCompileUnit();
            ccu.Namespaces.Add(cn);
            // The import warnings are not inspected; only compiler errors below stop the method.
            ServiceDescriptionImportWarnings sdiw = sdi.Import(cn, ccu);
            //设定编译参数   
            CodeDomProvider codedomprovider = CodeDomProvider.CreateProvider("CSharp");
            CompilerParameters co = new CompilerParameters();
            co.GenerateExecutable = false;
            // A relative DLL name is written relative to the current working directory.
            co.OutputAssembly = strDllName;//输出的编译文件 
            co.ReferencedAssemblies.Add("System.dll");
            co.ReferencedAssemblies.Add("System.Xml.dll");
            co.ReferencedAssemblies.Add("System.Web.Services.dll");
            co.ReferencedAssemblies.Add("System.Data.dll");
            //编译代理类   
            CompilerResults cr = codedomprovider.CompileAssemblyFromDom(co, new CodeCompileUnit[] { ccu });
            // All compiler errors are joined, one per line, into a single exception. The method
            // returns false only for a missing URL.
            if (cr.Errors.HasErrors)
            {
                StringBuilder errorInfo = new StringBuilder();
                foreach (CompilerError err in cr.Errors)
                {
                    errorInfo.Append(err);
                    errorInfo.Append(Environment.NewLine);
                }
                throw new Exception(errorInfo.ToString());
            }
            return true;
        }

        /// <summary>
        /// 通过WebService类、方法以及传递的参数来实例化DLL后的WebService对象
        /// </summary>
        /// <param name="strDllName">DLL名称</param>
        /// <param name="strClassName">类名</param>
        /// <param name="strMethodName">方法名</param>
        /// <param name="webMethodInfo">方法信息</param>
        /// <returns>WebService对象</returns>
        public static object GetWebServiceObject(string strDllName,string strClassName,string strMethodName,out MethodInfo webMethodInfo)
        {
            // When the file is absent, both the instance and webMethodInfo come back null.
            if (File.Exists(strDllName))
            {
                //使用Assembly载入指定的dll  
                Assembly assWs = Assembly.LoadFrom(strDllName);
                //使用 GetType 方法获取指定的类  
                Type typeWs = assWs.GetType(strClassName);
                //创建调用动态Web服务的类的实例  
                object t = Activator.CreateInstance(typeWs);
                //使用动态调用方法应用类的对象  
                webMethodInfo = typeWs.GetMethod(strMethodName);
                return t;
            }
            else
            {
                webMethodInfo = null;
                return null;
            }
        }

        /// <summary>
        /// WebService的Invoke方法调用
        /// </summary>
        /// <param name="strDllName">DLL名称</param>
        /// <param name="strClassName">类名</param>
        /// <param name="strMethodName">方法名</param>
        /// <param name="objParameter">WebService的Invoke方法调用的参数对象</param>
        /// <returns></returns>

        public static object Run(string strDllName, string strClassName, string strMethodName,object[] objParameter)
        {
            MethodInfo webMethodInfo;
            object t = GetWebServiceObject(strDllName, strClassName, strMethodName,out webMethodInfo);
            // A null result therefore means either a missing DLL or a missing method. Exceptions
            // raised inside the call arrive wrapped in TargetInvocationException.
            if (webMethodInfo !=null)
            {
                return webMethodInfo.Invoke(t, objParameter);
            }
            else
            {
                return null;
            }
        }
    }
}
