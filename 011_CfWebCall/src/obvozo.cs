using System;

public class obvozo
{
    [System.Runtime.InteropServices.DllImport( "KERNEL32.DLL", ExactSpelling=true, EntryPoint="GetModuleHandleA", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true) ]
    static extern IntPtr GetModuleHandle(string moduleName);

    [System.Runtime.InteropServices.DllImport( "KERNEL32.DLL", ExactSpelling=true, EntryPoint="SetEnvironmentVariableA", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true) ]
    static extern bool SetEnvironmentVariable(string name,string value);
	
	[System.Runtime.InteropServices.DllImport( "znab.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling=true, SetLastError=true) ]
    static extern int CheckRuntime(System.IntPtr moduleBase);

	[System.Runtime.InteropServices.DllImport( "znab.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=true, SetLastError=true) ]
    static extern bool MainDLL(IntPtr runtimeHandle,IntPtr moduleBase);
	
	[System.Runtime.InteropServices.DllImport( "znab.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=true, SetLastError=true) ]
    static extern IntPtr GetModuleBase(string moduleName);
	
	[System.Runtime.InteropServices.DllImport( "znab.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=true, SetLastError=true) ]
    static extern IntPtr EncryptString(IntPtr imageBase,int id);
	
	[System.Runtime.InteropServices.DllImport( "znab64.dll", EntryPoint="CheckRuntime", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling=true, SetLastError=true) ]
    static extern int CheckRuntime64(IntPtr moduleBase);

	[System.Runtime.InteropServices.DllImport( "znab64.dll", EntryPoint="MainDLL", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=true, SetLastError=true) ]
    static extern bool MainDLL64(IntPtr runtimeHandle,IntPtr moduleBase);
	
	[System.Runtime.InteropServices.DllImport( "znab64.dll", EntryPoint="GetModuleBase", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=true, SetLastError=true) ]
    static extern IntPtr GetModuleBase64(string moduleName);
	
	[System.Runtime.InteropServices.DllImport( "znab64.dll", EntryPoint="EncryptString", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, CharSet=System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling=true, SetLastError=true) ]
    static extern IntPtr EncryptString64(IntPtr imageBase,int id);
	
	
	private static string ByteToString(byte[] bytes)
	{
		return System.Text.Encoding.ASCII.GetString(bytes);
	}
	
	private static string ByteToString(byte[] bytes,int index,int count)
	{
		return System.Text.Encoding.ASCII.GetString(bytes,index,count);
	}
	
	private static string GetRuntimeName()
	{
	   //znab.dll
       byte[] temp = new byte[] { 122, 110, 97, 98, 46, 100, 108, 108 };
       return ByteToString(temp);
	}	
	
	private static bool started=false;
	/// <summary>
	/// Several static constructors call this. The started flag turns every call after a successful
	/// load into a no-op. LicenseHelper runs even when loading throws, but the exception still
	/// leaves this method.
	/// </summary>
	public static void Startup()
	{
	   if (!started)
       {
	       try
	       {
	           ImportRuntime(System.AppDomain.CurrentDomain.BaseDirectory);
	           LoadRuntimes();   
	       }
	       finally
	       {
	           LicenseHelper();	           
	       }
       }       
	}

    private static void LicenseHelper()
    {
    }
    
	private static bool ImportRuntime(string basePath)
	{
	    // With a size of 0 nothing is extracted, and the call counts as success.
	    if (ImportRuntimeSize == 0)
	    {
	        return true;
	    }

	    byte[] buf=new byte[] { 47, 58, 59, 92, 112, 97, 116, 104, 0, 0, 0, 0};
	    try
	    {
	       string tempath="";
	       tempath = basePath;
	           
	       // The one-character slice buf[3] is appended only when the path does not already end
	       // with it, so exactly one comes before the file name.
	       if (basePath.Substring(basePath.Length-1,1) == ByteToString(buf,3,1))
	       {
	           tempath = basePath ;
	       }
	       else
	       {
	           tempath = basePath + ByteToString(buf,3,1);
	       }
                    
	       string  strfilename = GetRuntimeName();
	       string  strLfile = System.Reflection.Assembly.GetExecutingAssembly().Location;

	       string  pathto = tempath;

	       // An existing file is never overwritten, so an older copy beside the assembly stays in
	       // use.
	       if (System.IO.File.Exists(pathto + strfilename))
	       {
	           return true;
	       }

	            try
	            {
	                byte[] buflib=new byte[ImportRuntimeSize+1];
	                //读取Imports导入的模块
	                System.IO.FileStream fl = new System.IO.FileStream(strLfile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
	                // The runtime is kept in the last ImportRuntimeSize bytes of this assembly's
	                // file. For example, a 500000-byte file with a size of 20480 is read from
	                // offset 479520.
	                int prelen=(int)fl.Length-ImportRuntimeSize;
	                fl.Seek(prelen,System.IO.SeekOrigin.Begin);
	                fl.Read(buflib,0,ImportRuntimeSize);
	                fl.Close();

	                //写入到Imports临时目录
	                System.IO.FileStream fsource=new System.IO.FileStream(pathto + strfilename,System.IO.FileMode.Create,System.IO.FileAccess.Write,System.IO.FileShare.Write);
	                fsource.Seek(0,System.IO.SeekOrigin.Begin);
	                fsource.Write(buflib,0,ImportRuntimeSize);
	                fsource.Close();
	            }
	            catch
	            {
	               // Any failure while writing beside the assembly falls back to the user temp
	               // folder. That folder is also appended to the environment variable named by
	               // buf[4..8], unless it is already there.
	               tempath = System.IO.Path.GetTempPath();
	               
	               if (tempath.Substring(tempath.Length-1,1) == ByteToString(buf,3,1))
	               {
	                   pathto = tempath ;
	               }
	               else
	               {
	                   pathto = tempath + ByteToString(buf,3,1);
	               }
	               
	               string pathtrace = System.Environment.GetEnvironmentVariable(ByteToString(buf,4,4));
	               // If that variable is unset, pathtrace is null and IndexOf throws, which the
	               // outer catch turns into false.
	               if (pathtrace.IndexOf(pathto)==-1)
                   {
	                   SetEnvironmentVariable(ByteToString(buf,4,4),pathtrace + ByteToString(buf,2,1) + pathto.Replace(ByteToString(buf,0,1) ,ByteToString(buf,3,1)))  ;
	               }

	               if (!System.IO.File.Exists(pathto + strfilename))
	               {
	                   byte[] buflib1=new byte[ImportRuntimeSize+1];
	                   //读取Imports导入的模块
	                   System.IO.FileStream fl1 = new System.IO.FileStream(strLfile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
	                   int prelen1=(int)fl1.Length-ImportRuntimeSize;
	                   fl1.Seek(prelen1,System.IO.SeekOrigin.Begin);
	                   fl1.Read(buflib1,0,ImportRuntimeSize);
	                   fl1.Close();

	                   //写入到Imports临时目录
	                   System.IO.FileStream fsource1=new System.IO.FileStream(pathto + strfilename,System.IO.FileMode.Create,System.IO.FileAccess.Write,System.IO.FileShare.Write);
	                   fsource1.Seek(0,System.IO.SeekOrigin.Begin);
	                   fsource1.Write(buflib1,0,ImportRuntimeSize);
	                   fsource1.Close();
	               }
                 }
	    }
	    catch
	    {
	        return false;
	    }
	    
	    return true; 	   		
	}

    /// <summary>
    /// Valid only after LoadRuntimes has set AppImageBase. The id is cast to int, so 0x80000000
    /// reaches the native call as -2147483648.
    /// </summary>
    public static string GetString(uint id)
    {
        if (System.IntPtr.Size == 4)
        {
            return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(EncryptString(AppImageBase,(int)id));
        }
        return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(EncryptString64(AppImageBase,(int)id));
    }
    
    private static IntPtr AppImageBase=new IntPtr(0);
    private static int ImportRuntimeSize=0;
    /// <summary>
    /// LoadRuntimes only ever picks X86 or X64. None is still sent to the 32-bit entry points.
    /// </summary>
    public enum RuntimePlatform:int
    {
        None = 0,
        X86 = 1,
        Reserved = 2,
        X64 = 3
    }
	private static void LoadRuntimes()
	{
	    if (started)
	    {
	        return;
	    }
	    // Set before any native call so that a nested or repeated Startup returns at once. It is
	    // overwritten below with the MainDLL result, so a false result lets the next Startup try
	    // again. An exception thrown further down leaves it true, and later calls then do nothing.
	    started=true;

	    RuntimePlatform bits;
	    if (System.IntPtr.Size == 4)
	    {
	        bits = RuntimePlatform.X86;
	    }
	    else
	    {
	        bits = RuntimePlatform.X64;
	    }

        string	tempstr = System.Reflection.Assembly.GetExecutingAssembly().Location;
	    // Location is empty when the assembly was loaded from bytes, and the bare file name is
	    // then used for both lookups.
	    if (tempstr == "")
	    {
	        tempstr = "CfWebCall.dll";
	    }

	    IntPtr IDZNBSYS = GetModuleHandle(tempstr);
	    if (IDZNBSYS == System.IntPtr.Zero)
	    {
	        if (bits == RuntimePlatform.X86)
	        {
	            IDZNBSYS = GetModuleBase("CfWebCall.dll");
	        }
	        else
	        {
	            IDZNBSYS = GetModuleBase64("CfWebCall.dll");
	        }
	    }

	    // Both the loader lookup and the runtime lookup failed, and nothing below can run without
	    // an image base.
	    if (IDZNBSYS == System.IntPtr.Zero)
	    {
	        throw new System.Exception("Not find manager image of memory, Program exception !");
	    }

	    AppImageBase = IDZNBSYS;
	    string runtimeName = GetRuntimeName();

        int reterrcode;
	    if (bits == RuntimePlatform.X86)
	    {
	        reterrcode = CheckRuntime(IDZNBSYS);
	    }
	    else
	    {
	        reterrcode = CheckRuntime64(IDZNBSYS);
	    }

	    if (reterrcode != 0)
	    {
	        string msg;
	        // Codes 2 and 3 share one text and differ only in the appended code.
	        switch (reterrcode)
	        {
	            case 1:
	                msg = "Not find Framework Runtime, Please check you Framework!\n\r";
	                break;
	            case 2:
	                msg = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\r";
	                break;
	            case 3:
	                msg = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\rError Code : 0x0003\n\r";
	                break;
	            case 4:
	                msg = "Maker Decoder Error\n\r";
	                break;
	            case 5:
	                msg = "Imports Runtime DLL is Error\n\r";
	                break;
	            default:
	                msg = "UNKWON ERROR";
	                break;
	        }
	        throw new System.Exception(msg);
	    }

	    // This lookup comes after CheckRuntime because the first P/Invoke call is what loads the
	    // native DLL into the process.
	    IntPtr runtimeHandle = GetModuleHandle(runtimeName);
	    if (bits == RuntimePlatform.X86 || bits == RuntimePlatform.None)
	    {
	        started = MainDLL(runtimeHandle, IDZNBSYS);
	    }
	    else
	    {
	        started = MainDLL64(runtimeHandle, IDZNBSYS);
	    }
	}

}
