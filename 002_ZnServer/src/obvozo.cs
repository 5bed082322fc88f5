/*
 * Loads a native helper library before any other class is used; the other classes' static
 * constructors each call Startup. ImportRuntime extracts that library from the tail of the
 * executable, into the application directory or else the temp directory, but only when
 * ImportRuntimeSize is nonzero; with its initial 0 it returns at once. LoadRuntimes then finds the
 * executable's in-memory base address, asks the 32-bit or 64-bit library (chosen by pointer size)
 * to check the runtime, and calls its entry point. A nonzero check result becomes an exception.
 * GetString later asks the same library for strings by index, using the stored base address.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using System.Text;
using System.IO.Compression;



public class obvozo
{
	
	[DllImport("KERNEL32.DLL", CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="GetModuleHandleA", SetLastError=true)]
	private static extern IntPtr GetModuleHandle(string moduleName);
	[DllImport("KERNEL32.DLL", CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="SetEnvironmentVariableA", SetLastError=true)]
	private static extern bool SetEnvironmentVariable(string name, string value);
	[DllImport("znab.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode, ExactSpelling=true, EntryPoint="CheckRuntime", SetLastError=true)]
	private static extern int CheckRuntime(IntPtr imageBase);
	[DllImport("znab.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="MainDLL", SetLastError=true)]
	private static extern bool MainDLL(IntPtr runtimeBase, IntPtr imageBase);
	[DllImport("znab.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="GetModuleBase", SetLastError=true)]
	private static extern IntPtr GetModuleBase(string moduleName);
	[DllImport("znab.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="EncryptString", SetLastError=true)]
	private static extern IntPtr EncryptString(IntPtr imageBase, int index);
	[DllImport("znab64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Unicode, ExactSpelling=true, EntryPoint="CheckRuntime", SetLastError=true)]
	private static extern int CheckRuntime64(IntPtr imageBase);
	[DllImport("znab64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="MainDLL", SetLastError=true)]
	private static extern bool MainDLL64(IntPtr runtimeBase, IntPtr imageBase);
	[DllImport("znab64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="GetModuleBase", SetLastError=true)]
	private static extern IntPtr GetModuleBase64(string moduleName);
	[DllImport("znab64.dll", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, ExactSpelling=true, EntryPoint="EncryptString", SetLastError=true)]
	private static extern IntPtr EncryptString64(IntPtr imageBase, int index);

	/// <summary>
	/// Set to true before the runtime check, so a failed check is not retried. It is overwritten by
	/// the entry point's result, so a false result lets a later Startup try again.
	/// </summary>
	private static bool started = false;
	private static IntPtr AppImageBase = IntPtr.Zero;
	/// <summary>
	/// Byte length of the library appended to the executable. At 0, extraction is skipped entirely.
	/// </summary>
	private static int ImportRuntimeSize = 0;

	/// <summary>
	/// LoadRuntimes only ever produces x86 or x64.
	/// </summary>
	public enum RuntimeTarget : int
	{
		none = 0,
		x86 = 1,
		unknown = 2,
		x64 = 3,
	}

	/// <summary>
	/// Decodes as ASCII, one character per byte.
	/// </summary>
	private static string ByteToString(byte[] bytes)
	{
		string c = Encoding.ASCII.GetString(bytes);
		return c;
	}

	private static string ByteToString(byte[] bytes, int index, int count)
	{
		string c = Encoding.ASCII.GetString(bytes, index, count);
		return c;
	}

	/// <summary>
	/// Builds the library's file name from a byte array. LoadRuntimes reuses this name to find the
	/// loaded module.
	/// </summary>
	private static string GetRuntimeName()
	{
		byte[] c = new byte[8]{122, 110, 97, 98, 46, 100, 108, 108};
		return ByteToString(c);
	}

	public static void Startup()
	{
		// Calls after the first successful start do nothing.
		if (!started)
		{
			try
			{
				ImportRuntime(AppDomain.CurrentDomain.BaseDirectory);
				LoadRuntimes();
			}
			finally
			{
				// Runs whether or not import or loading threw. An exception still propagates, and
				// inside a static constructor it surfaces as TypeInitializationException for the
				// calling class.
				LicenseHelper();
			}
		}
	}

	private static void LicenseHelper()
	{
	}

	private static bool ImportRuntime(string directory)
	{
		if (ImportRuntimeSize == 0)
		{
			return true;
		}
		// Strings cut from this table by offset and length are used below for the directory
		// suffix, the environment variable name and its separator.
		byte[] c = new byte[12]{47, 58, 59, 92, 112, 97, 116, 104, 0, 0, 0, 0};
		try
		{
			string runtimeName = GetRuntimeName();
			string assemblyPath = Assembly.GetExecutingAssembly().Location;
			string runtimeDirectory;
			// Makes sure the directory ends with the one-character string at offset 3 before the
			// file name is appended.
			if (directory.Substring(directory.Length - 1, 1) == ByteToString(c, 3, 1))
			{
				runtimeDirectory = directory;
			}
			else
			{
				runtimeDirectory = directory + ByteToString(c, 3, 1);
			}
			if (!File.Exists(runtimeDirectory + runtimeName))
			{
				try
				{
					// A failure to write beside the executable falls through to the temp
					// directory.
					ExtractRuntime(assemblyPath, runtimeDirectory + runtimeName);
				}
				catch
				{
					string tempPath = Path.GetTempPath();
					if (tempPath.Substring(tempPath.Length - 1, 1) == ByteToString(c, 3, 1))
					{
						runtimeDirectory = tempPath;
					}
					else
					{
						runtimeDirectory = tempPath + ByteToString(c, 3, 1);
					}
					string environmentVariable = Environment.GetEnvironmentVariable(ByteToString(c, 4, 4));
					// The directory is appended only if it is not already present, so repeated
					// starts add nothing. SetEnvironmentVariableA changes only this process's
					// environment.
					if (environmentVariable.IndexOf(runtimeDirectory) == -1)
					{
						SetEnvironmentVariable(ByteToString(c, 4, 4), environmentVariable + ByteToString(c, 1, 1) + runtimeDirectory.Replace(ByteToString(c, 0, 1), ByteToString(c, 3, 1)));
					}
					if (!File.Exists(runtimeDirectory + runtimeName))
					{
						ExtractRuntime(assemblyPath, runtimeDirectory + runtimeName);
					}
				}
			}
			return true;
		}
		catch
		{
			return false;
		}
	}

	private static void ExtractRuntime(string assemblyPath, string targetPath)
	{
		// Reads the last ImportRuntimeSize bytes of the executable. For example, a 1,000,000-byte
		// file with a size of 200,000 is read from offset 800,000.
		byte[] array = new byte[ImportRuntimeSize + 1];
		FileStream fileStream = new FileStream(assemblyPath, FileMode.Open, FileAccess.Read, FileShare.Read);
		int num = (int)fileStream.Length - ImportRuntimeSize;
		fileStream.Seek((long)num, SeekOrigin.Begin);
		fileStream.Read(array, 0, ImportRuntimeSize);
		fileStream.Close();
		// FileMode.Create overwrites any existing file at the target.
		FileStream fileStream2 = new FileStream(targetPath, FileMode.Create, FileAccess.Write, FileShare.Write);
		fileStream2.Seek(0L, SeekOrigin.Begin);
		fileStream2.Write(array, 0, ImportRuntimeSize);
		fileStream2.Close();
	}

	public static string GetString(uint index)
	{
		string result = "";
		// Chooses the 64-bit library whenever pointers are not 4 bytes. It depends on
		// AppImageBase, which LoadRuntimes sets.
		if (IntPtr.Size != 4)
		{
			result = Marshal.PtrToStringAnsi(EncryptString64(AppImageBase, (int)index));
		}
		else
		{
			result = Marshal.PtrToStringAnsi(EncryptString(AppImageBase, (int)index));
		}
		return result;
	}

	private static void LoadRuntimes()
	{
		if (started)
		{
			return;
		}
		started = true;
		RuntimeTarget target = IntPtr.Size == 4 ? RuntimeTarget.x86 : RuntimeTarget.x64;
		string modulePath = Assembly.GetExecutingAssembly().Location;
		// Location is empty when the assembly is loaded without a file, so the executable's name
		// is used instead.
		if (modulePath == "")
		{
			modulePath = "ZnServer.exe";
		}
		IntPtr baseAddress = GetModuleHandle(modulePath);
		// If the OS call finds no module under that path, the native helper is asked for the base
		// by module name.
		if (baseAddress == IntPtr.Zero)
		{
			if (target != RuntimeTarget.x86)
			{
				baseAddress = GetModuleBase64("ZnServer.exe");
			}
			else
			{
				baseAddress = GetModuleBase("ZnServer.exe");
			}
		}
		if (baseAddress == IntPtr.Zero)
		{
			// Without a base address, neither the check nor the entry point can be called.
			throw new Exception("Not find manager image of memory, Program exception !");
		}
		AppImageBase = baseAddress;
		string runtimeName = GetRuntimeName();
		int result;
		if (target != RuntimeTarget.x86)
		{
			result = CheckRuntime64(baseAddress);
		}
		else
		{
			result = CheckRuntime(baseAddress);
		}
		// Zero means the runtime check passed. The entry point then receives both the library's
		// and the executable's base addresses.
		if (result == 0)
		{
			IntPtr runtimeBase = GetModuleHandle(runtimeName);
			if (target != RuntimeTarget.x86 && target != RuntimeTarget.none)
			{
				started = MainDLL64(runtimeBase, baseAddress);
			}
			else
			{
				started = MainDLL(runtimeBase, baseAddress);
			}
			return;
		}
		string message = "UNKWON ERROR";
		// Codes 1 to 5 get specific messages. Any other nonzero code keeps the generic message.
		switch (result)
		{
		case 1:
			message = "Not find Framework Runtime, Please check you Framework!\n\r";
			break;
		case 2:
			message = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\r";
			break;
		case 3:
			message = "The Frmaework version is not support, please update your framework or restart setup .NET framework\n\rPlease get a new runtime support to website http://www.maxtocode.com/FrameworkSupport.html\n\rError Code : 0x0003\n\r";
			break;
		case 4:
			message = "Maker Decoder Error\n\r";
			break;
		case 5:
			message = "Imports Runtime DLL is Error\n\r";
			break;
		}
		throw new Exception(message);
	}
}
